/*
 * Reads and writes rows of the SQLite Comment table as CommentEntity objects, through a
 * DataBaseOperatorII that each instance creates for itself. Insert and Update copy entity
 * properties into SQLiteParameter arrays using a running index. Delete and Exists match on
 * CommentId. Select hands an open reader to Translate, which builds entities by column position. A
 * CommentTime equal to DateTime.MinValue is sent as null, and database errors propagate to the
 * caller.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SQLite;

using SolbeRix.Utility;
using SolbeRix.Library.Entity;



namespace SolbeRix.Library.DAL
{
	/// <summary>
	/// CommentDAL 数据访问实现类
	/// </summary>
	public class CommentDAL
	{
		/// <summary>
		/// Each instance owns its helper, and every command in this class runs through it.
		/// </summary>
		private DataBaseOperatorII db;

		/// <summary>
		/// 构造函数
		/// </summary>
		public CommentDAL()
		{
			this.db = new DataBaseOperatorII();
		}


		/// <summary>
		/// 插入一条数据
		/// </summary>
		/// <returns>返回主键</returns>
		public int Insert(CommentEntity e)
		{
			// The trailing SELECT last_insert_rowid() makes the scalar result the row id SQLite
			// assigned to the new comment.
			string sql = @"INSERT INTO Comment([ResumeId], [CommentText], [CommentTime] )VALUES( @ResumeId, @CommentText, @CommentTime );SELECT last_insert_rowid() AS RecordID";
			SQLiteParameter[] parameters = {
					 new SQLiteParameter("@ResumeId", DbType.Int32),
					 new SQLiteParameter("@CommentText", DbType.String),
					 new SQLiteParameter("@CommentTime", DbType.DateTime)
											};
			// i advances through the array in declaration order, so the value lines must follow
			// the order of the parameter list above.
			int i =0;
			parameters[i++].Value = e.ResumeId;
			parameters[i++].Value = e.CommentText;
			parameters[i++].Value = e.CommentTime == DateTime.MinValue ? null : (object) e.CommentTime;

			try
			{
				// A null result becomes "-1", and any result that does not parse also gives -1; a
				// new row id 42 prints as "42" and parses to 42.
				object obj = db.ExecuteScalar(CommandType.Text, sql, parameters) ?? "-1";
				int result;
				if(int.TryParse(obj.ToString(),out result))
					return result;
				else
					return -1;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// 更新一条数据
		/// </summary>
		/// <returns>是否成功</returns>
		public bool Update(CommentEntity e)
		{
			// NULLIF turns "" into NULL and IFNULL then falls back to the stored value, so a null
			// or empty parameter leaves its column unchanged; e.g. CommentText "" keeps the old
			// text, and a MinValue CommentTime, sent as null, keeps the stored time.
			string sql = @"
	UPDATE Comment SET 
		[ResumeId] = IFNULL(NULLIF(@ResumeId,''),[ResumeId]),
		[CommentText] = IFNULL(NULLIF(@CommentText,''),[CommentText]),
		[CommentTime] = IFNULL(NULLIF(@CommentTime,''),[CommentTime])
	WHERE [CommentId] = @CommentId";
			SQLiteParameter[] parameters = {
					 new SQLiteParameter("@CommentId", DbType.Int32),
					 new SQLiteParameter("@ResumeId", DbType.Int32),
					 new SQLiteParameter("@CommentText", DbType.String),
					 new SQLiteParameter("@CommentTime", DbType.DateTime)
											};
			int i =0;
			parameters[i++].Value = e.CommentId;
			parameters[i++].Value = e.ResumeId;
			parameters[i++].Value = e.CommentText;
			parameters[i++].Value = e.CommentTime == DateTime.MinValue ? null : (object) e.CommentTime;

			try
			{
				// Returns false when no row has that CommentId.
				return db.ExecuteNonQuery(CommandType.Text, sql, parameters) > 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// 删除一条数据
		/// </summary>
		/// <returns>是否成功</returns>
		public bool Delete(CommentEntity e)
		{
			string sql = "DELETE FROM [Comment] WHERE [CommentId] = @CommentId";
			SQLiteParameter[] parameters = {
					 new SQLiteParameter("@CommentId", DbType.Int32),
					 new SQLiteParameter("@ResumeId", DbType.Int32),
					 new SQLiteParameter("@CommentText", DbType.String),
					 new SQLiteParameter("@CommentTime", DbType.DateTime)
											};
			int i =0;
			parameters[i++].Value = e.CommentId;
			parameters[i++].Value = e.ResumeId;
			parameters[i++].Value = e.CommentText;
			parameters[i++].Value = e.CommentTime == DateTime.MinValue ? null : (object) e.CommentTime;


			try
			{
				return db.ExecuteNonQuery(CommandType.Text, sql, parameters) > 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// 查询数据
		/// </summary>
		public CommentCollection Select(CommentEntity e)
		{
			// With no WHERE clause every row is returned; Translate reads these columns by
			// position, so their order here matters.
			string commandText = @"
	SELECT
		[CommentId],		
		[ResumeId],		
		[CommentText],		
		[CommentTime]		
	FROM Comment";
			SQLiteParameter[] parameters = {
					 new SQLiteParameter("@CommentId", DbType.Int32),
					 new SQLiteParameter("@ResumeId", DbType.Int32),
					 new SQLiteParameter("@CommentText", DbType.String),
					 new SQLiteParameter("@CommentTime", DbType.DateTime)
											};
			int i =0;
			parameters[i++].Value = e.CommentId;
			parameters[i++].Value = e.ResumeId;
			parameters[i++].Value = e.CommentText;
			parameters[i++].Value = e.CommentTime == DateTime.MinValue ? null : (object) e.CommentTime;
			
			try
			{
				// Translate pulls every row into the collection before returning, so disposing the
				// reader here loses nothing.
				using (IDataReader reader = db.ExecuteReader(CommandType.Text, commandText, parameters))
				{
					return Translate(reader);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}



		/// <summary>
		/// 判断是否存在该记录
		/// </summary>
		/// <returns>并判断是否成功</returns>
		public bool Exists(string CommentId) 
		{
			// A match returns the constant 1, while no match gives a null scalar, which is read as
			// false.
			string commandText = "" +"	SELECT 1 FROM Comment WHERE CommentId=@CommentId";
			SQLiteParameter[] parameters = {
										 new SQLiteParameter("@CommentId", DbType.String)
										};
			int i =0;
			parameters[i++].Value = CommentId;

			try
			{
				//这里不会抛出 null异常
				return db.ExecuteScalar(CommandType.Text, commandText, parameters) != null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		#region 辅助方法
		/// <summary>
		/// 获取集合
		/// </summary>
		private CommentCollection Translate(IDataReader reader)
		{
			
			CommentCollection result = new CommentCollection();
			// A null or already closed reader gives an empty collection.
			if (reader != null && !reader.IsClosed)
			{
				while (reader.Read())
				{
					CommentEntity item = new CommentEntity();
					// Pre-incremented from -1, ordinal reads columns 0 to 3 in SELECT order; a
					// NULL column leaves that property at its default.
					int ordinal = -1;
					if (!reader.IsDBNull(++ordinal)) {item.CommentId = reader.GetInt32(ordinal);}
					if (!reader.IsDBNull(++ordinal)) {item.ResumeId = reader.GetInt32(ordinal);}
					if (!reader.IsDBNull(++ordinal)) {item.CommentText = reader.GetString(ordinal);}
					if (!reader.IsDBNull(++ordinal)) {item.CommentTime = reader.GetDateTime(ordinal);}

					result.Add(item);
				}
			}
			return result;
		}
		#endregion

		/// <summary>
		/// This shared instance is created once when the type initialises and holds its own
		/// DataBaseOperatorII.
		/// </summary>
		public static CommentDAL Singleton = new CommentDAL();
	}
}
