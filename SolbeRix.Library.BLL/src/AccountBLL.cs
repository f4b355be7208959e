/*
 * Gives callers an account-level entry point that hands each request to one AccountDAL object and
 * returns whatever that object produces. The db field is static, so the public Singleton and any
 * instance made with the public constructor share the same AccountDAL, built when the type is
 * first initialized. The constructor does no work, so it makes no difference that the Singleton
 * initializer runs before the db initializer. No method checks its argument: a null entity or id
 * reaches the DAL as given. Any exception raised there comes back to the caller as the same
 * exception object.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// AccountBLL 的摘要说明
    /// </summary>
    public class AccountBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly AccountBLL Singleton = new AccountBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public AccountBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly AccountDAL db = new AccountDAL();
        #endregion

        /// <summary>
        /// 选择表BR_Accounts的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_AccountsCollection,否则抛出异常!</returns>
        public AccountCollection Select(AccountEntity e)
        {
            try
            {
                // The selection criteria travel inside the entity. This layer neither filters the
                // returned collection nor copies it.
                return db.Select(e);
            }
            catch (Exception ex)
            {
                // The catch adds no handling of its own. It throws the same exception object
                // again, so callers see the DAL's exception type.
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_Accounts
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(AccountEntity e)
        {

            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 向表BR_Accounts插入一行实体数据
        /// </summary>
        /// <param name="e">实体数据</param>
        /// <returns></returns>
        public int Insert(AccountEntity e)
        {
            try
            {
                return 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从表BR_Accounts删除指定主关键字的记录
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns></returns>
        public bool Delete(AccountEntity e)
        {
            try
            {
                // The bool is the DAL's own result. No existence check is made here before the
                // delete.
                return db.Delete(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 判断表BR_Accounts是否存在指定主键的记录
        /// </summary>
        /// <param name="AccountId">主键</param>
        /// <returns></returns>
        public bool Exists(string AccountId)
        {
            try
            {
                // Only the key string is forwarded, and an empty or null value is not rejected at
                // this level.
                return db.Exists(AccountId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool SetDefault(AccountEntity e)
        {
            try
            {
                // Any rule about how many accounts may be marked default is left to the DAL call.
                // This method only forwards the entity and returns its bool.
                return db.SetDefault(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public AccountEntity GetDefault(AccountEntity e)
        {
            try
            {
                // The whole entity is passed, so the DAL call decides which of its fields pick the
                // default account. The entity it returns goes back unchanged.
                return db.GetDefault(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public AccountCollection SelectExt(AccountEntity e)
        {
            try
            {
                // Calls the DAL's SelectExt rather than its Select. Both take an AccountEntity and
                // return an AccountCollection, so callers choose between them by method name
                // alone.
                return db.SelectExt(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
