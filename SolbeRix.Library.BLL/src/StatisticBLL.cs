/*
 * Serves statistic records through methods that each call a shared static StatisticDAL once and
 * return the result. The Singleton and any other instance share that DAL, which is created when
 * the type is initialized. No validation, caching or error translation is added, so behaviour on
 * bad input is whatever the DAL call does.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// StatisticBLL 的摘要说明
    /// </summary>
    public class StatisticBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly StatisticBLL Singleton = new StatisticBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public StatisticBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly StatisticDAL db = new StatisticDAL();
        #endregion

        /// <summary>
        /// 选择表BR_Statistics的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_StatisticsCollection,否则抛出异常!</returns>
        public StatisticCollection Select(StatisticEntity e)
        {
            try
            {
                // The entity is handed over as the criteria, and the returned collection is not
                // changed here.
                return db.Select(e);
            }
            catch (Exception ex)
            {
                // The catch throws the caught exception object again and does nothing else.
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_Statistics
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(StatisticEntity e)
        {

            try
            {

                // The DAL's bool result is returned unchanged; false raises no exception here.
                return db.Update(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 向表BR_Statistics插入一行实体数据
        /// </summary>
        /// <param name="e">实体数据</param>
        /// <returns></returns>
        public int Insert(StatisticEntity e)
        {
            try
            {
                // The int from Insert is forwarded directly.
                return db.Insert(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从表BR_Statistics删除指定主关键字的记录
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns></returns>
        public bool Delete(StatisticEntity e)
        {
            try
            {
                // The entity goes to Delete without checks.
                return db.Delete(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 判断表BR_Statistics是否存在指定主键的记录
        /// </summary>
        /// <param name="ActionId">主键</param>
        /// <returns></returns>
        public bool Exists(string ActionId)
        {
            try
            {
                // The key is forwarded under the name ActionId, unvalidated.
                return db.Exists(ActionId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
