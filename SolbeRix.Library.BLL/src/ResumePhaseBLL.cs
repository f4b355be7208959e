/*
 * Forwards resume-phase operations to a single static ResumePhaseDAL, one call per method, and
 * returns the DAL's result. All instances, the Singleton included, share that DAL because the
 * field is static and read-only. No checks or transactions wrap the calls, so a caller that
 * updates several rows gets no grouping from this layer.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// ResumePhaseBLL 的摘要说明
    /// </summary>
    public class ResumePhaseBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly ResumePhaseBLL Singleton = new ResumePhaseBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public ResumePhaseBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly ResumePhaseDAL db = new ResumePhaseDAL();
        #endregion

        /// <summary>
        /// 选择表BR_ResumePhases的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_ResumePhasesCollection,否则抛出异常!</returns>
        public ResumePhaseCollection Select(ResumePhaseEntity e)
        {
            try
            {
                // The entity carries the selection criteria; the collection is returned unchanged.
                return db.Select(e);
            }
            catch (Exception ex)
            {
                // The same exception object goes back to the caller, without wrapping.
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_ResumePhases
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(ResumePhaseEntity e)
        {

            try
            {

                // The bool from the DAL decides success; this method adds no second check.
                return db.Update(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 向表BR_ResumePhases插入一行实体数据
        /// </summary>
        /// <param name="e">实体数据</param>
        /// <returns></returns>
        public int Insert(ResumePhaseEntity e)
        {
            try
            {
                // The DAL's int is returned as produced.
                return db.Insert(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从表BR_ResumePhases删除指定主关键字的记录
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns></returns>
        public bool Delete(ResumePhaseEntity e)
        {
            try
            {
                // Delete forwards the whole entity rather than just the key.
                return db.Delete(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 判断表BR_ResumePhases是否存在指定主键的记录
        /// </summary>
        /// <param name="PhaseId">主键</param>
        /// <returns></returns>
        public bool Exists(string PhaseId)
        {
            try
            {
                // PhaseId is forwarded with no validation.
                return db.Exists(PhaseId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
