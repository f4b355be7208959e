/*
 * Forwards job-folder reads and writes to one static JobFolderDAL and returns its results. Unlike
 * the other entity wrappers, it has two Select overloads: one with no criteria and one that takes
 * an entity. Every instance, the Singleton included, shares the same DAL object, and exceptions go
 * back to the caller as the same exception object.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// JobFolderBLL 的摘要说明
    /// </summary>
    public class JobFolderBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly JobFolderBLL Singleton = new JobFolderBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public JobFolderBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly JobFolderDAL db = new JobFolderDAL();
        #endregion

        /// <summary>
        /// This overload passes no filter entity. It calls the DAL's parameterless Select and
        /// returns whatever collection that yields.
        /// </summary>
        public JobFolderCollection Select()
        {
            try
            {
                return db.Select();
            }
            catch (Exception ex)
            {
                // The catch throws the caught object again, so it leaves the exception's type and
                // message as the DAL raised them.
                throw ex;
            }

        }

        /// <summary>
        /// 选择表BR_Jobs的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_JobsCollection,否则抛出异常!</returns>
        public JobFolderCollection Select(JobFolderEntity e)
        {
            try
            {
                // This overload hands the entity to the DAL, which turns it into selection
                // criteria; the result is not altered here.
                return db.Select(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_Jobs
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(JobFolderEntity e)
        {

            try
            {

                // The DAL's bool comes back unchanged.
                return db.Update(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 向表BR_Jobs插入一行实体数据
        /// </summary>
        /// <param name="e">实体数据</param>
        /// <returns></returns>
        public int Insert(JobFolderEntity e)
        {
            try
            {
                // The int comes straight from the DAL.
                return db.Insert(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从表BR_Jobs删除指定主关键字的记录
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns></returns>
        public bool Delete(JobFolderEntity e)
        {
            try
            {
                return db.Delete(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 判断表BR_Jobs是否存在指定主键的记录
        /// </summary>
        /// <param name="JobId">主键</param>
        /// <returns></returns>
        public bool Exists(string JobId)
        {
            try
            {
                // The JobId string is forwarded without validation.
                return db.Exists(JobId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
