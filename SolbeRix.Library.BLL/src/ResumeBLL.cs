/*
 * Provides resume operations by handing each call to one static ResumeDAL and passing its result
 * back. The db field is shared by all instances, so creating a new ResumeBLL instead of using
 * Singleton does not create a new DAL. Nothing in this class changes the arguments or the results.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// ResumeBLL 的摘要说明
    /// </summary>
    public class ResumeBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly ResumeBLL Singleton = new ResumeBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public ResumeBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly ResumeDAL db = new ResumeDAL();
        #endregion

        /// <summary>
        /// 选择表BR_Resumes的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_ResumesCollection,否则抛出异常!</returns>
        public ResumeCollection Select(ResumeEntity e)
        {
            try
            {
                // The criteria entity is passed once, and the collection comes back from the DAL
                // untouched.
                return db.Select(e);
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again as is; no cleanup runs here.
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_Resumes
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(ResumeEntity e)
        {

            try
            {

                // The entity's key and changed fields are read only by the DAL; this method
                // returns its bool.
                return db.Update(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 向表BR_Resumes插入一行实体数据
        /// </summary>
        /// <param name="e">实体数据</param>
        /// <returns></returns>
        public int Insert(ResumeEntity e)
        {
            try
            {
                // The int returned by Insert is handed back without inspection.
                return db.Insert(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从表BR_Resumes删除指定主关键字的记录
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns></returns>
        public bool Delete(ResumeEntity e)
        {
            try
            {
                // A null entity is forwarded; this layer adds no guard before the delete.
                return db.Delete(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 判断表BR_Resumes是否存在指定主键的记录
        /// </summary>
        /// <param name="ResumeId">主键</param>
        /// <returns></returns>
        public bool Exists(string ResumeId)
        {
            try
            {
                // ResumeId is passed along exactly as received.
                return db.Exists(ResumeId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
