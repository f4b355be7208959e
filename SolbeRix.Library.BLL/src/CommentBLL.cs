/*
 * Passes comment entities and keys straight through to one shared CommentDAL and returns what it
 * returns. The static db field means every CommentBLL instance, the Singleton included, uses the
 * same DAL object. The methods have no ordering requirements among them, and there is no state
 * here beyond that one field.
 */
using System;
using SolbeRix.Library.DAL;
using SolbeRix.Library.Entity;
using System.ComponentModel;


namespace SolbeRix.Library.BLL
{
    /// <summary>
    /// CommentBLL 的摘要说明
    /// </summary>
    public class CommentBLL
    {
        /// <summary>
        /// 本类默认实例
        /// </summary>
        [Description("本类默认实例")]
        [ReadOnly(true)]
        public static readonly CommentBLL Singleton = new CommentBLL();
        /// <summary>
        /// 默认构造函数
        /// </summary>
        [Description("默认构造函数")]
        public CommentBLL()
        { }
        #region --- 成员变量
        /// <summary>
        /// DAL辅助类
        /// </summary>
        [Description("DAL辅助类")]
        [ReadOnly(true)]
        private static readonly CommentDAL db = new CommentDAL();
        #endregion

        /// <summary>
        /// 选择表BR_Comments的数据
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns>如果成功则返回BR_CommentsCollection,否则抛出异常!</returns>
        public CommentCollection Select(CommentEntity e)
        {
            try
            {
                // Whatever filtering the entity implies is done by the DAL call; the collection is
                // handed back unchanged.
                return db.Select(e);
            }
            catch (Exception ex)
            {
                // The same exception object goes back to the caller, so its type is whatever the
                // DAL raised.
                throw ex;
            }

        }
        /// <summary>
        /// 更新表BR_Comments
        /// </summary>
        ///<param name="e">实体</param>
        public bool Update(CommentEntity e)
        {

            try
            {

                // Update passes the whole entity, so the fields that identify the row and the
                // fields that change are both read by the DAL, not here.
                return db.Update(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 向表BR_Comments插入一行实体数据
        /// </summary>
        /// <param name="e">实体数据</param>
        /// <returns></returns>
        public int Insert(CommentEntity e)
        {
            try
            {
                // Insert's int is forwarded without inspection.
                return db.Insert(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从表BR_Comments删除指定主关键字的记录
        /// </summary>
        /// <param name="e">实体</param>
        /// <returns></returns>
        public bool Delete(CommentEntity e)
        {
            try
            {
                return db.Delete(e);
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// 判断表BR_Comments是否存在指定主键的记录
        /// </summary>
        /// <param name="CommentId">主键</param>
        /// <returns></returns>
        public bool Exists(string CommentId)
        {
            try
            {
                // A null or empty CommentId is not rejected before the call.
                return db.Exists(CommentId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
