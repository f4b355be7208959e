/*
 * Maps rows of the SQLite Recycle table to and from RecycleEntity objects. Each public method
 * builds fixed SQL text and binds entity fields by position to named SQLiteParameter objects. It
 * then runs the SQL through the instance's DataBaseOperatorII: Insert and Exists use
 * ExecuteScalar, Update and Delete use ExecuteNonQuery, and Select uses ExecuteReader, whose
 * reader goes to Translate. A CreateTime of DateTime.MinValue is sent as null rather than as a
 * date. Exceptions from the database layer pass on to the caller.
 */
using System;
using System.Data;
using System.Data.Common;

using SolbeRix.Utility;
using SolbeRix.Library.Entity;
using System.Data.SQLite;

namespace SolbeRix.Library.DAL
{
	/// <summary>
    /// DataAccessLayer for Recycle.
    /// </summary>
	public class RecycleDAL
	{
        /// <summary>
        /// A singleton instance of this this DAL.
        /// </summary>
        public static RecycleDAL Singleton = new RecycleDAL();

        /// <summary>
        /// Database helper created by the constructor and used by every query method; the static
        /// Singleton and any other instance each hold their own.
        /// </summary>
        private DataBaseOperatorII db;

        /// <summary>
        /// Instantiates a new instance of this class.
        /// </summary>
        public RecycleDAL() { db = new DataBaseOperatorII(); }

        /// <summary>
        /// Inserts one row and returns its new key. The batch ends with SELECT last_insert_rowid(),
        /// so ExecuteScalar yields the rowid of the row just added. Id is not among the inserted
        /// columns.
        /// </summary>
        public int Insert(RecycleEntity e)
		{
            //定义SQL语句及参数列表
            string sql = @"INSERT INTO Recycle([TypeId], [ActionId], [CreateTime] )VALUES( @TypeId, @ActionId, @CreateTime );SELECT last_insert_rowid() AS RecordID";
            SQLiteParameter[] pms = new SQLiteParameter[3]{
                new SQLiteParameter("@TypeId",DbType.Byte),
                new SQLiteParameter("@ActionId",DbType.Int32),
                new SQLiteParameter("@CreateTime",DbType.DateTime)
			};
            //定义参数值
            int i = 0;
            // Values are assigned through the running index i, so their order must match the order
            // of the parameters declared above; names tie parameters to the SQL, the order ties
            // them to the array.
            pms[i++].Value = e.TypeId;
            pms[i++].Value = e.ActionId;
            // DateTime.MinValue is the value of an unset DateTime; it is sent as null instead of
            // as a real date.
            pms[i++].Value = e.CreateTime == DateTime.MinValue ? null : (object)e.CreateTime;

            //添加返回主键值功能
            int recordId;
            try
            {
                // A null scalar becomes the string -1, so a missing key falls through to the -1
                // result instead of failing on ToString.
                object obj = db.ExecuteScalar(CommandType.Text, sql, pms) ?? "-1";

                // Parsing the text form accepts whatever numeric type the provider returns: a
                // rowid of 42 gives 42, while a value outside the Int32 range fails the parse and
                // yields -1.
                if (Int32.TryParse(obj.ToString(), out recordId))
                {
                    return recordId;
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
		}
		
        public bool Update(RecycleEntity e)
        {
            string sql = @"
	UPDATE Recycle SET 
		[TypeId] = IFNULL(NULLIF(@TypeId,''),[TypeId]),
		[ActionId] = IFNULL(NULLIF(@ActionId,''),[ActionId]),
		[CreateTime] = IFNULL(NULLIF(@CreateTime,''),[CreateTime])
	WHERE [Id] = @Id";

            //定义参数列表
            SQLiteParameter[] pms = new SQLiteParameter[4]{
                    new SQLiteParameter("@Id",DbType.Int32),
                    new SQLiteParameter("@TypeId",DbType.Byte),
                    new SQLiteParameter("@ActionId",DbType.Int32),
                    new SQLiteParameter("@CreateTime",DbType.DateTime)
			};
            //定义参数值
            int i = 0;
            pms[i++].Value = e.Id;
            pms[i++].Value = e.TypeId;
            pms[i++].Value = e.ActionId;
            pms[i++].Value = e.CreateTime == DateTime.MinValue ? null : (object)e.CreateTime;

            try
            {
                // ExecuteNonQuery returns the affected row count; 0 means no row had that Id,
                // giving false.
                return (db.ExecuteNonQuery(CommandType.Text, sql, pms) > 0);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
		
        /// <summary>
        /// Removes the row matching e.Id and returns true when a row was deleted.
        /// </summary>
        public bool Delete(RecycleEntity e)
        {
            string sql = @"DELETE FROM [Recycle] WHERE [Id] = @Id";

            //定义参数列表
            SQLiteParameter[] pms = new SQLiteParameter[4]{
                    new SQLiteParameter("@Id",DbType.Int32),
                    new SQLiteParameter("@TypeId",DbType.Byte),
                    new SQLiteParameter("@ActionId",DbType.Int32),
                    new SQLiteParameter("@CreateTime",DbType.DateTime)
			};
            //定义参数值
            int i = 0;
            pms[i++].Value = e.Id;
            pms[i++].Value = e.TypeId;
            pms[i++].Value = e.ActionId;
            pms[i++].Value = e.CreateTime == DateTime.MinValue ? null : (object)e.CreateTime;

            try
            {
                return (db.ExecuteNonQuery(CommandType.Text, sql, pms) > 0);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

		/// <summary>
		/// The SQL has no WHERE clause, so every Recycle row is read and turned into a
		/// RecycleCollection by Translate.
		/// </summary>
		public RecycleCollection Select(RecycleEntity e)
		{
            //SQL语句字段查询定义
            string sql = @"
	SELECT
		[Id],		
		[TypeId],		
		[ActionId],		
		[CreateTime]		
	FROM Recycle";

            //定义参数列表
            SQLiteParameter[] pms = new SQLiteParameter[4]{
                    new SQLiteParameter("@Id",DbType.Int32),
                    new SQLiteParameter("@TypeId",DbType.Byte),
                    new SQLiteParameter("@ActionId",DbType.Int32),
                    new SQLiteParameter("@CreateTime",DbType.DateTime)
			};
            //定义参数值
            int i = 0;
            pms[i++].Value = e.Id;
            pms[i++].Value = e.TypeId;
            pms[i++].Value = e.ActionId;
            pms[i++].Value = e.CreateTime == DateTime.MinValue ? null : (object)e.CreateTime;

            try
            {
                // The using block disposes the reader only after Translate has copied every row
                // into the collection, so the returned list stays usable.
                using (IDataReader reader = db.ExecuteReader(CommandType.Text, sql, pms))
                {
                    return Translate(reader);
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
		}

        /// <summary>
        /// 判断数据库中是否存在指定的记录
        /// </summary>
        public bool Exists(string Id)
        {
            //定义SQL语句
            string sql = @"	SELECT 1 FROM Recycle WHERE Id=@Id";
            //定义查询参数对象
            SQLiteParameter[] pms = new SQLiteParameter[1]{
                    new SQLiteParameter("@Id",DbType.String)};
            //定义参数值
            int i = 0;
            pms[i++].Value = Id;
            try
            {
                // SELECT 1 yields a value only when a row with that Id exists; a query that
                // returns no row gives a null scalar, hence false.
                return (db.ExecuteScalar(CommandType.Text, sql, pms) != null);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
		
		#region Inner private fuction.
		/// <summary>
		/// Builds one RecycleEntity per row, reading columns by position in the order of Select's
		/// column list; a null or closed reader returns an empty collection.
		/// </summary>
		private RecycleCollection Translate(IDataReader reader)
		{
            RecycleCollection list = new RecycleCollection();
            if (reader != null && !reader.IsClosed)
            {
				while(reader.Read())
				{
					RecycleEntity e = new RecycleEntity();
					
                    // Starting at -1 lets each ++i advance to the next column, so the first read
                    // is column 0 (Id); reordering the SELECT columns would assign values to the
                    // wrong fields.
                    int i = -1;
                    // A NULL column is skipped, leaving the entity's field as constructed.
                    if (!reader.IsDBNull(++i)) e.Id = reader.GetInt32(i);
                    if (!reader.IsDBNull(++i)) e.TypeId = reader.GetByte(i);
                    if (!reader.IsDBNull(++i)) e.ActionId = reader.GetInt32(i);
                    if (!reader.IsDBNull(++i)) e.CreateTime = reader.GetDateTime(i);
					
                    list.Add(e);

				}
			}
			return list;
		}
		#endregion
	}
}
