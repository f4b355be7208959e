/*
 * Wraps one static InboxDAL so callers can reach inbox rows through InboxBLL.Singleton or any
 * fresh instance; all of them share that DAL. Each method forwards its argument, returns the DAL's
 * result, and lets exceptions flow back to the caller. Nothing is cached between calls.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// InboxBLL 的摘要说明
    /// </summary>
    public class InboxBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly InboxBLL Singleton = new InboxBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public InboxBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly InboxDAL db = new InboxDAL();
        #endregion

        /// <summary>
        /// 选择表BR_Inboxes的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_InboxesCollection,否则抛出异常!</returns>
        public InboxCollection Select(InboxEntity e)
        {
            try
            {
                // The entity is passed by reference and not inspected first, so a null entity
                // reaches the DAL.
                return db.Select(e);
            }
            catch (Exception ex)
            {
                // The catch only throws the caught exception again, so it handles no error itself.
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_Inboxes
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(InboxEntity e)
        {

            try
            {

                // A false from the DAL is returned as false; this layer does not turn it into an
                // exception.
                return db.Update(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 向表BR_Inboxes插入一行实体数据
        /// </summary>
        /// <param name="e">实体数据</param>
        /// <returns></returns>
        public int Insert(InboxEntity e)
        {
            try
            {
                // The DAL's int result is returned unchanged.
                return db.Insert(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从表BR_Inboxes删除指定主关键字的记录
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns></returns>
        public bool Delete(InboxEntity e)
        {
            try
            {
                // Delete receives a full entity, while Exists below takes only the key string.
                return db.Delete(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 判断表BR_Inboxes是否存在指定主键的记录
        /// </summary>
        /// <param name="InboxId">主键</param>
        /// <returns></returns>
        public bool Exists(string InboxId)
        {
            try
            {
                // The string key is forwarded exactly as given.
                return db.Exists(InboxId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
