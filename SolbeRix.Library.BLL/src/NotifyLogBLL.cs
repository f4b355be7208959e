/*
 * Offers notify-log rows through methods that each forward to one static NotifyLogDAL and return
 * its result. The Singleton and any instance made with the public constructor share that single
 * DAL object. No argument is checked and no exception is handled, so the outcome of every call is
 * decided by the DAL.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// NotifyLogBLL 的摘要说明
    /// </summary>
    public class NotifyLogBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly NotifyLogBLL Singleton = new NotifyLogBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public NotifyLogBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly NotifyLogDAL db = new NotifyLogDAL();
        #endregion

        /// <summary>
        /// 选择表BR_NotifyLogs的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_NotifyLogsCollection,否则抛出异常!</returns>
        public NotifyLogCollection Select(NotifyLogEntity e)
        {
            try
            {
                // The collection returned by the DAL is passed back as is; an empty result stays
                // empty and is not turned into null.
                return db.Select(e);
            }
            catch (Exception ex)
            {
                // The catch block adds nothing: the exception object the DAL raised is thrown
                // again.
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_NotifyLogs
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(NotifyLogEntity e)
        {

            try
            {

                // Whether the update took effect is known only from this bool; no exception is
                // raised here when it is false.
                return db.Update(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 向表BR_NotifyLogs插入一行实体数据
        /// </summary>
        /// <param name="e">实体数据</param>
        /// <returns></returns>
        public int Insert(NotifyLogEntity e)
        {
            try
            {
                // The DAL's int result is returned without interpretation.
                return db.Insert(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从表BR_NotifyLogs删除指定主关键字的记录
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns></returns>
        public bool Delete(NotifyLogEntity e)
        {
            try
            {
                // A null entity reaches the DAL unchecked.
                return db.Delete(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 判断表BR_NotifyLogs是否存在指定主键的记录
        /// </summary>
        /// <param name="NotifyId">主键</param>
        /// <returns></returns>
        public bool Exists(string NotifyId)
        {
            try
            {
                // NotifyId is handed over verbatim.
                return db.Exists(NotifyId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
