/*
 * Routes template operations to a single static TemplateDAL and returns its results without
 * change. The Singleton and any instance made with the public constructor share that DAL, so
 * creating more instances costs nothing extra. No argument is checked, and exceptions pass back to
 * the caller as the same exception object.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// TemplateBLL 的摘要说明
    /// </summary>
    public class TemplateBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly TemplateBLL Singleton = new TemplateBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public TemplateBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly TemplateDAL db = new TemplateDAL();
        #endregion

        /// <summary>
        /// 选择表BR_Templates的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_TemplatesCollection,否则抛出异常!</returns>
        public TemplateCollection Select(TemplateEntity e)
        {
            try
            {
                // The entity acts as the criteria, and the collection from the DAL is returned
                // directly.
                return db.Select(e);
            }
            catch (Exception ex)
            {
                // The caught exception object is thrown again with no extra handling.
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_Templates
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(TemplateEntity e)
        {

            try
            {

                // The DAL's bool is returned as is; a false result is not escalated.
                return db.Update(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 向表BR_Templates插入一行实体数据
        /// </summary>
        /// <param name="e">实体数据</param>
        /// <returns></returns>
        public int Insert(TemplateEntity e)
        {
            try
            {
                // The int from Insert passes back without interpretation.
                return db.Insert(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从表BR_Templates删除指定主关键字的记录
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns></returns>
        public bool Delete(TemplateEntity e)
        {
            try
            {
                // Delete sends the whole entity, unchecked.
                return db.Delete(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 判断表BR_Templates是否存在指定主键的记录
        /// </summary>
        /// <param name="TemplateId">主键</param>
        /// <returns></returns>
        public bool Exists(string TemplateId)
        {
            try
            {
                // TemplateId is passed through without null or empty checks.
                return db.Exists(TemplateId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
