/*
 * Connects callers to one static SourceWebSiteDAL. Each method forwards its entity or key and
 * returns the DAL's result unchanged. Since db is static, the Singleton and any SourceWebSiteBLL
 * built with the public constructor use the same DAL object. As in the code, which table is
 * affected is decided by the DAL call, not by the summaries above the methods.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// SourceWebSiteBLL 的摘要说明
    /// </summary>
    public class SourceWebSiteBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly SourceWebSiteBLL Singleton = new SourceWebSiteBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public SourceWebSiteBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly SourceWebSiteDAL db = new SourceWebSiteDAL();
        #endregion

        /// <summary>
        /// 选择表BR_Phase的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_PhaseCollection,否则抛出异常!</returns>
        public SourceWebSiteCollection Select(SourceWebSiteEntity e)
        {
            try
            {
                // The entity serves as the query criteria, and the collection is neither copied
                // nor filtered here.
                return db.Select(e);
            }
            catch (Exception ex)
            {
                // The exception object is thrown again unchanged, so the caller sees the DAL's
                // original type.
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_Phase
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(SourceWebSiteEntity e)
        {

            try
            {

                // Update's outcome is known only from the returned bool.
                return db.Update(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 向表BR_Phase插入一行实体数据
        /// </summary>
        /// <param name="e">实体数据</param>
        /// <returns></returns>
        public int Insert(SourceWebSiteEntity e)
        {
            try
            {
                // The DAL's int is handed back without interpretation.
                return db.Insert(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从表BR_Phase删除指定主关键字的记录
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns></returns>
        public bool Delete(SourceWebSiteEntity e)
        {
            try
            {
                // Delete adds no existence check of its own.
                return db.Delete(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 判断表BR_Phase是否存在指定主键的记录
        /// </summary>
        /// <param name="SourceWebId">主键</param>
        /// <returns></returns>
        public bool Exists(string SourceWebId)
        {
            try
            {
                // SourceWebId is passed through as given, including null.
                return db.Exists(SourceWebId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
