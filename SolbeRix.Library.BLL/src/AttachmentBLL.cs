/*
 * Routes select, update, insert, delete and existence checks for attachment entities to a single
 * AttachmentDAL object and returns its results unchanged. Because db is static, the Singleton and
 * any instance built with the public constructor share one AttachmentDAL, created when the type is
 * initialized. No argument is validated here, so null entities or keys reach the DAL as given.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// AttachmentBLL 的摘要说明
    /// </summary>
    public class AttachmentBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly AttachmentBLL Singleton = new AttachmentBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public AttachmentBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly AttachmentDAL db = new AttachmentDAL();
        #endregion

        /// <summary>
        /// 选择表BR_Attachments的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_AttachmentsCollection,否则抛出异常!</returns>
        public AttachmentCollection Select(AttachmentEntity e)
        {
            // Every method in this class uses this try/catch shape. The catch throws the caught
            // exception object again, without wrapping or logging it.
            try
            {
                return db.Select(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_Attachments
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(AttachmentEntity e)
        {

            try
            {

                // The bool comes from the DAL untouched. This layer does not first check that the
                // row exists.
                return db.Update(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 向表BR_Attachments插入一行实体数据
        /// </summary>
        /// <param name="e">实体数据</param>
        /// <returns></returns>
        public int Insert(AttachmentEntity e)
        {
            try
            {
                // The int from the DAL's Insert is returned as is; this layer gives it no meaning
                // of its own.
                return db.Insert(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从表BR_Attachments删除指定主关键字的记录
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns></returns>
        public bool Delete(AttachmentEntity e)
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
        /// 判断表BR_Attachments是否存在指定主键的记录
        /// </summary>
        /// <param name="AttachmentId">主键</param>
        /// <returns></returns>
        public bool Exists(string AttachmentId)
        {
            try
            {
                // The key arrives as a plain string rather than an entity, and it is forwarded
                // without trimming or null checks.
                return db.Exists(AttachmentId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
