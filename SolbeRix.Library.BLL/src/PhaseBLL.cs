/*
 * Fronts phase records with a thin layer in which each method makes one call on a shared static
 * PhaseDAL. Because db is static and read-only, every PhaseBLL instance reaches the same DAL,
 * created once at type initialization. Errors pass back to callers as the same exception object
 * that was caught.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// PhaseBLL 的摘要说明
    /// </summary>
    public class PhaseBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly PhaseBLL Singleton = new PhaseBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public PhaseBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly PhaseDAL db = new PhaseDAL();
        #endregion

        /// <summary>
        /// 选择表BR_Phases的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_PhasesCollection,否则抛出异常!</returns>
        public PhaseCollection Select(PhaseEntity e)
        {
            try
            {
                // Any filtering implied by the entity happens in the DAL call, and the result is
                // not post-processed here.
                return db.Select(e);
            }
            catch (Exception ex)
            {
                // The same exception object is thrown again, so callers catching DAL exception
                // types still catch them here.
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_Phases
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(PhaseEntity e)
        {

            try
            {

                // The whole entity is forwarded, and the DAL's bool result is returned unchanged.
                return db.Update(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 向表BR_Phases插入一行实体数据
        /// </summary>
        /// <param name="e">实体数据</param>
        /// <returns></returns>
        public int Insert(PhaseEntity e)
        {
            try
            {
                // The int from Insert is returned with no check of its value.
                return db.Insert(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从表BR_Phases删除指定主关键字的记录
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns></returns>
        public bool Delete(PhaseEntity e)
        {
            try
            {
                // No existence check is made before the delete call.
                return db.Delete(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 判断表BR_Phases是否存在指定主键的记录
        /// </summary>
        /// <param name="PhaseID">主键</param>
        /// <returns></returns>
        public bool Exists(string PhaseID)
        {
            try
            {
                // PhaseID is forwarded without any format check.
                return db.Exists(PhaseID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
