/*
 * Exposes recycle entries through one static RecycleDAL. Each method makes one call on it with the
 * entity or key it received and returns that call's result unchanged. The Singleton and instances
 * made with the public constructor all share the DAL. No method depends on another having been
 * called first.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// RecycleBLL 的摘要说明
    /// </summary>
    public class RecycleBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly RecycleBLL Singleton = new RecycleBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public RecycleBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly RecycleDAL db = new RecycleDAL();
        #endregion

        /// <summary>
        /// 选择表BR_Recycles的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_RecyclesCollection,否则抛出异常!</returns>
        public RecycleCollection Select(RecycleEntity e)
        {
            try
            {
                // The entity carries the criteria, and the collection goes back exactly as the DAL
                // returned it.
                return db.Select(e);
            }
            catch (Exception ex)
            {
                // The catch throws the caught exception object again and adds no handling.
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_Recycles
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(RecycleEntity e)
        {

            try
            {

                // The bool result is the only signal of success; a false value is not treated as
                // an error here.
                return db.Update(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 向表BR_Recycles插入一行实体数据
        /// </summary>
        /// <param name="e">实体数据</param>
        /// <returns></returns>
        public int Insert(RecycleEntity e)
        {
            try
            {
                // The DAL's int is forwarded as is.
                return db.Insert(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从表BR_Recycles删除指定主关键字的记录
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns></returns>
        public bool Delete(RecycleEntity e)
        {
            try
            {
                // This layer does nothing more than forward the entity to the DAL.
                return db.Delete(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 判断表BR_Recycles是否存在指定主键的记录
        /// </summary>
        /// <param name="Id">主键</param>
        /// <returns></returns>
        public bool Exists(string Id)
        {
            try
            {
                // Id may be null or empty; it is forwarded without checks.
                return db.Exists(Id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
