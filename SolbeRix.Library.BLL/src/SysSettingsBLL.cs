/*
 * Passes system-settings entities to one static SysSettingsDAL and returns whatever it yields.
 * Every SysSettingsBLL, the Singleton included, works through that same DAL because db is static.
 * Each method makes one forwarding call wrapped in a try whose catch throws the caught exception
 * object again, so callers handle all errors themselves.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// SysSettingsBLL 的摘要说明
    /// </summary>
    public class SysSettingsBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly SysSettingsBLL Singleton = new SysSettingsBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public SysSettingsBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly SysSettingsDAL db = new SysSettingsDAL();
        #endregion

        /// <summary>
        /// 选择表BR_SysSettingss的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_SysSettingssCollection,否则抛出异常!</returns>
        public SysSettingsCollection Select(SysSettingsEntity e)
        {
            try
            {
                // The entity carries the selection criteria, and the settings collection comes
                // back unmodified.
                return db.Select(e);
            }
            catch (Exception ex)
            {
                // No fallback values are supplied when the DAL fails; the caught exception object
                // is thrown again.
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_SysSettingss
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(SysSettingsEntity e)
        {

            try
            {

                // The entity is forwarded whole, and the DAL's bool is the only result the caller
                // gets.
                return db.Update(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 向表BR_SysSettingss插入一行实体数据
        /// </summary>
        /// <param name="e">实体数据</param>
        /// <returns></returns>
        public int Insert(SysSettingsEntity e)
        {
            try
            {
                // The DAL's int result is returned unchanged.
                return db.Insert(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从表BR_SysSettingss删除指定主关键字的记录
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns></returns>
        public bool Delete(SysSettingsEntity e)
        {
            try
            {
                // No guard runs before this delete call.
                return db.Delete(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 判断表BR_SysSettingss是否存在指定主键的记录
        /// </summary>
        /// <param name="ActionId">主键</param>
        /// <returns></returns>
        public bool Exists(string ActionId)
        {
            try
            {
                // ActionId goes to the DAL as received, null included.
                return db.Exists(ActionId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
