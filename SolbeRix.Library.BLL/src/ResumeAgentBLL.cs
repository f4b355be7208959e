/*
 * Routes resume-agent requests to a single static ResumeAgentDAL and returns whatever it produces.
 * Both the Singleton and any other ResumeAgentBLL use that same DAL object, created once when the
 * type is initialized. No argument checks or error translation happen here, so DAL exceptions
 * reach the caller as the same exception objects.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// ResumeAgentBLL 的摘要说明
    /// </summary>
    public class ResumeAgentBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly ResumeAgentBLL Singleton = new ResumeAgentBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public ResumeAgentBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly ResumeAgentDAL db = new ResumeAgentDAL();
        #endregion

        /// <summary>
        /// 选择表BR_ResumeAgents的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_ResumeAgentsCollection,否则抛出异常!</returns>
        public ResumeAgentCollection Select(ResumeAgentEntity e)
        {
            try
            {
                // The agent entity is forwarded as the query criteria; the returned collection is
                // neither sorted nor trimmed here.
                return db.Select(e);
            }
            catch (Exception ex)
            {
                // This catch makes no change to the exception; it throws the caught object again.
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_ResumeAgents
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(ResumeAgentEntity e)
        {

            try
            {

                // The caller learns the update's outcome only from the returned bool.
                return db.Update(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 向表BR_ResumeAgents插入一行实体数据
        /// </summary>
        /// <param name="e">实体数据</param>
        /// <returns></returns>
        public int Insert(ResumeAgentEntity e)
        {
            try
            {
                // The DAL's int result is passed straight back.
                return db.Insert(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从表BR_ResumeAgents删除指定主关键字的记录
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns></returns>
        public bool Delete(ResumeAgentEntity e)
        {
            try
            {
                // Delete relies on the DAL to pick the row from the entity's fields.
                return db.Delete(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 判断表BR_ResumeAgents是否存在指定主键的记录
        /// </summary>
        /// <param name="AgentId">主键</param>
        /// <returns></returns>
        public bool Exists(string AgentId)
        {
            try
            {
                // AgentId is forwarded with no null or empty check.
                return db.Exists(AgentId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
