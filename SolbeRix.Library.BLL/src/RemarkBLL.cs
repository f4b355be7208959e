/*
 * Handles remark rows by forwarding every request to a shared static RemarkDAL and returning its
 * result. Instances hold no fields of their own, so the Singleton and any new RemarkBLL behave the
 * same. Each call is independent: no caching, validation or ordering is imposed here.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// RemarkBLL 的摘要说明
    /// </summary>
    public class RemarkBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly RemarkBLL Singleton = new RemarkBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public RemarkBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly RemarkDAL db = new RemarkDAL();
        #endregion

        /// <summary>
        /// 选择表BR_Remarks的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_RemarksCollection,否则抛出异常!</returns>
        public RemarkCollection Select(RemarkEntity e)
        {
            try
            {
                // A null entity is not caught here; it goes to the DAL call as is.
                return db.Select(e);
            }
            catch (Exception ex)
            {
                // The caught exception is thrown back to the caller as the same object.
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_Remarks
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(RemarkEntity e)
        {

            try
            {

                // Update returns the DAL's bool unaltered, and the entity passed in is not
                // modified here.
                return db.Update(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 向表BR_Remarks插入一行实体数据
        /// </summary>
        /// <param name="e">实体数据</param>
        /// <returns></returns>
        public int Insert(RemarkEntity e)
        {
            try
            {
                // The DAL's int is handed back directly.
                return db.Insert(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从表BR_Remarks删除指定主关键字的记录
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns></returns>
        public bool Delete(RemarkEntity e)
        {
            try
            {
                // The entity passed to Delete is not inspected first.
                return db.Delete(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 判断表BR_Remarks是否存在指定主键的记录
        /// </summary>
        /// <param name="RemarkId">主键</param>
        /// <returns></returns>
        public bool Exists(string RemarkId)
        {
            try
            {
                // RemarkId is passed through without any change.
                return db.Exists(RemarkId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
