/*
 * Gives interview records a layer whose methods each make one call on a shared static InterviewDAL
 * and return its result. The Singleton field and the public constructor both lead to the same DAL,
 * because db belongs to the type, not to the instance. No validation, caching or transaction
 * handling is done here, so each call is independent of the others.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// InterviewBLL 的摘要说明
    /// </summary>
    public class InterviewBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly InterviewBLL Singleton = new InterviewBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public InterviewBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly InterviewDAL db = new InterviewDAL();
        #endregion

        /// <summary>
        /// 选择表BR_Interviews的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_InterviewsCollection,否则抛出异常!</returns>
        public InterviewCollection Select(InterviewEntity e)
        {
            try
            {
                // Selection rules sit wholly in the DAL; the entity works only as the criteria
                // carrier.
                return db.Select(e);
            }
            catch (Exception ex)
            {
                // Exceptions leave with the same object that was caught; no message or context is
                // added.
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_Interviews
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(InterviewEntity e)
        {

            try
            {

                // The bool is returned directly, so a caller must check it; a false result raises
                // nothing here.
                return db.Update(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 向表BR_Interviews插入一行实体数据
        /// </summary>
        /// <param name="e">实体数据</param>
        /// <returns></returns>
        public int Insert(InterviewEntity e)
        {
            try
            {
                // Insert hands the entity over once and returns the DAL's int without reading it.
                return db.Insert(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从表BR_Interviews删除指定主关键字的记录
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns></returns>
        public bool Delete(InterviewEntity e)
        {
            try
            {
                // No existence check comes before this call.
                return db.Delete(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 判断表BR_Interviews是否存在指定主键的记录
        /// </summary>
        /// <param name="InterviewId">主键</param>
        /// <returns></returns>
        public bool Exists(string InterviewId)
        {
            try
            {
                // InterviewId is passed on as is, with no null or empty check.
                return db.Exists(InterviewId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
