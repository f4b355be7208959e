/*
 * Gives schedule entities a pass-through layer over one static ScheduleDAL. Each method makes a
 * single DAL call and returns its value. The Singleton and every constructed instance share that
 * DAL, and exceptions return to the caller as the same exception object. The summaries name a
 * table, but the code itself touches no table and leaves that choice to the DAL.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// ScheduleBLL 的摘要说明
    /// </summary>
    public class ScheduleBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly ScheduleBLL Singleton = new ScheduleBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public ScheduleBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly ScheduleDAL db = new ScheduleDAL();
        #endregion

        /// <summary>
        /// 选择表BR_Phase的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_PhaseCollection,否则抛出异常!</returns>
        public ScheduleCollection Select(ScheduleEntity e)
        {
            try
            {
                // No filtering or paging is added here; the DAL's collection is returned directly.
                return db.Select(e);
            }
            catch (Exception ex)
            {
                // The catch only throws the caught exception object again.
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_Phase
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(ScheduleEntity e)
        {

            try
            {

                // A false result is returned as false rather than being raised as an exception.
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
        public int Insert(ScheduleEntity e)
        {
            try
            {
                // The int from Insert is passed through unchanged.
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
        public bool Delete(ScheduleEntity e)
        {
            try
            {
                // The entity goes to Delete without any prior lookup.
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
        /// <param name="ScheduleId">主键</param>
        /// <returns></returns>
        public bool Exists(string ScheduleId)
        {
            try
            {
                // ScheduleId is forwarded without null or empty checks.
                return db.Exists(ScheduleId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
