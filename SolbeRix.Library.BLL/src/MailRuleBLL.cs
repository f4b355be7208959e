/*
 * Passes mail-rule entities and keys to a single static MailRuleDAL and returns its answers. The
 * instance members keep no state, so the Singleton and any other instance behave the same. Each
 * method is one DAL call inside a try whose catch throws the same exception object again.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// MailRuleBLL 的摘要说明
    /// </summary>
    public class MailRuleBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly MailRuleBLL Singleton = new MailRuleBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public MailRuleBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly MailRuleDAL db = new MailRuleDAL();
        #endregion

        /// <summary>
        /// 选择表BR_MailRules的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_MailRulesCollection,否则抛出异常!</returns>
        public MailRuleCollection Select(MailRuleEntity e)
        {
            try
            {
                // The entity serves only as the criteria for the DAL query; the collection it
                // returns is handed back as is.
                return db.Select(e);
            }
            catch (Exception ex)
            {
                // No recovery happens here: the caught exception object is thrown back to the
                // caller.
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_MailRules
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(MailRuleEntity e)
        {

            try
            {

                // Update forwards the whole entity, and the bool result is returned without a
                // follow-up read.
                return db.Update(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 向表BR_MailRules插入一行实体数据
        /// </summary>
        /// <param name="e">实体数据</param>
        /// <returns></returns>
        public int Insert(MailRuleEntity e)
        {
            try
            {
                // The DAL's int is passed back unexamined.
                return db.Insert(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从表BR_MailRules删除指定主关键字的记录
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns></returns>
        public bool Delete(MailRuleEntity e)
        {
            try
            {
                // The rule is removed only by the DAL call; this method adds no checks before it.
                return db.Delete(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 判断表BR_MailRules是否存在指定主键的记录
        /// </summary>
        /// <param name="JobId">主键</param>
        /// <returns></returns>
        public bool Exists(string JobId)
        {
            try
            {
                // The key goes through under the parameter name JobId, as given, with no null or
                // empty test.
                return db.Exists(JobId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
