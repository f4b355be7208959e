/*
 * Stores and queries Remark rows, each tied to a ResumeId and holding text, an InterviewMan value,
 * an IsPass byte and a time, through a DataBaseOperatorII instance in db. Every public method
 * fills a positional SQLiteParameter array from a RemarkEntity, runs one statement and returns an
 * ID, a flag or a RemarkCollection. Select reads results through Translate, which relies on its
 * column order. A RemarkTime of DateTime.MinValue is bound as null, giving NULL on insert, "keep
 * existing" on update and "any time" on select.
 */
using System;
using System.Data.SQLite;
using SolbeRix.Library.Entity;
using SolbeRix.Utility;
using System.Data.Common;
using System.Text;
using System.Data;


namespace SolbeRix.Library.DAL
{
	/// <summary>
	/// The static Singleton is built at type initialization; constructing further instances gives
	/// each its own DataBaseOperatorII.
	/// </summary>
	public class RemarkDAL
	{
		/// <summary>
		///  数据库对象实例
		/// </summary>
		private DataBaseOperatorII db;

		/// <summary>
		/// RemarkDAL单例
		/// </summary>
		public static RemarkDAL Singleton = new RemarkDAL();

		/// <summary>
		/// 构造函数
		/// </summary>
		public RemarkDAL()
		{
			db = new DataBaseOperatorII();
		}

		/// <summary>
		/// 添加RemarkEntity对象到数据库Remark
		/// </summary>
		/// <param name="e">RemarkEntity对象</param>
		/// <returns>新记录ID，失败返回-1</returns>
		public int Insert(RemarkEntity e)
		{
			// RemarkId is left to the database; the trailing SELECT last_insert_rowid() returns
			// the ID it assigned.
			string sql = @"INSERT INTO Remark([ResumeId], [RemarkText], [InterviewMan], [IsPass], [RemarkTime] )VALUES( @ResumeId, @RemarkText, @InterviewMan, @IsPass, @RemarkTime );SELECT last_insert_rowid() AS RecordID";
			SQLiteParameter[] sp ={
                    new SQLiteParameter("@ResumeId", DbType.Int32),
                    new SQLiteParameter("@RemarkText", DbType.String),
                    new SQLiteParameter("@InterviewMan", DbType.String),
                    new SQLiteParameter("@IsPass", DbType.Byte),
                    new SQLiteParameter("@RemarkTime", DbType.DateTime),
                           };
			// Index order here must follow the parameter declarations, since values are assigned
			// by position.
			int i = 0;
			sp[i++].Value = e.ResumeId;
			sp[i++].Value = e.RemarkText;
			sp[i++].Value = e.InterviewMan;
			sp[i++].Value = e.IsPass;
			sp[i++].Value = e.RemarkTime == DateTime.MinValue ? null : (object)e.RemarkTime;
			try
			{
				// A null scalar is replaced by "-1" so parsing always has text; a result that is
				// not an int also ends as -1, which callers treat as failure.
				object scaleRetVal = db.ExecuteScalar(CommandType.Text, sql, sp) ?? "-1";
				int val;
				if (int.TryParse(scaleRetVal.ToString(), out val))
				{
					return val;
				}
				return -1;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 更新RemarkEntity对象到数据库Remark
		/// </summary>
		/// <param name="e">RemarkEntity对象</param>
		/// <returns>是否成功</returns>
		public bool Update(RemarkEntity e)
		{
			// NULLIF turns an empty string into null and IFNULL then keeps the stored column, so a
			// null or empty RemarkText or InterviewMan leaves the current text as it is; for
			// example an entity with only RemarkId and IsPass set updates the other fields only if
			// their values are neither null nor empty. RemarkId picks the row.
			string sql = @"
	UPDATE Remark SET 
		[ResumeId] = IFNULL(NULLIF(@ResumeId,''),[ResumeId]),
		[RemarkText] = IFNULL(NULLIF(@RemarkText,''),[RemarkText]),
		[InterviewMan] = IFNULL(NULLIF(@InterviewMan,''),[InterviewMan]),
		[IsPass] = IFNULL(NULLIF(@IsPass,''),[IsPass]),
		[RemarkTime] = IFNULL(NULLIF(@RemarkTime,''),[RemarkTime])
	WHERE [RemarkId] = @RemarkId";
			SQLiteParameter[] sp ={
                    new SQLiteParameter("@RemarkId", DbType.Int32),
                    new SQLiteParameter("@ResumeId", DbType.Int32),
                    new SQLiteParameter("@RemarkText", DbType.String),
                    new SQLiteParameter("@InterviewMan", DbType.String),
                    new SQLiteParameter("@IsPass", DbType.Byte),
                    new SQLiteParameter("@RemarkTime", DbType.DateTime),
                           };
			int i = 0;
			sp[i++].Value = e.RemarkId;
			sp[i++].Value = e.ResumeId;
			sp[i++].Value = e.RemarkText;
			sp[i++].Value = e.InterviewMan;
			sp[i++].Value = e.IsPass;
			// MinValue becomes null so the SET clause keeps the stored RemarkTime.
			sp[i++].Value = e.RemarkTime == DateTime.MinValue ? null : (object)e.RemarkTime;
			try
			{
				// False when no row has this RemarkId.
				return db.ExecuteNonQuery(CommandType.Text, sql, sp) > 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据实体对象删除Remark表
		/// </summary>
		/// <param name="e">RemarkEntity对象</param>
		/// <returns>是否成功</returns>
		public bool Delete(RemarkEntity e)
		{
			// RemarkId alone decides which row is removed.
			string sql = @"DELETE FROM [Remark] WHERE [RemarkId] = @RemarkId";
			SQLiteParameter[] sp ={
                    new SQLiteParameter("@RemarkId", DbType.Int32),
                    new SQLiteParameter("@ResumeId", DbType.Int32),
                    new SQLiteParameter("@RemarkText", DbType.String),
                    new SQLiteParameter("@InterviewMan", DbType.String),
                    new SQLiteParameter("@IsPass", DbType.Byte),
                    new SQLiteParameter("@RemarkTime", DbType.DateTime),
                           };
			int i = 0;
			sp[i++].Value = e.RemarkId;
			sp[i++].Value = e.ResumeId;
			sp[i++].Value = e.RemarkText;
			sp[i++].Value = e.InterviewMan;
			sp[i++].Value = e.IsPass;
			sp[i++].Value = e.RemarkTime == DateTime.MinValue ? null : (object)e.RemarkTime;
			try
			{
				return db.ExecuteNonQuery(CommandType.Text, sql, sp) > 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 查询Remark表符合条件记录
		/// </summary>
		/// <param name="e">RemarkEntity对象，对象属性用作查询条件</param>
		/// <returns>返回Remark实体对象列表</returns>
		public RemarkCollection Select(RemarkEntity e)
		{
			// A condition is dropped when its parameter is null or 0 (empty string for text, null
			// for the time). Because IsPass 0 counts as "no filter", an entity with IsPass 0
			// matches both passed and not-passed remarks, while IsPass 1 returns only rows stored
			// with 1. Setting ResumeId 7 and leaving the rest at defaults lists every remark for
			// resume 7.
			string sql = @"
	SELECT
		[RemarkId],		
		[ResumeId],		
		[RemarkText],		
		[InterviewMan],		
		[IsPass],		
		[RemarkTime]		
	FROM Remark
	WHERE (IFNULL(@RemarkId,0) = 0 OR [RemarkId] = @RemarkId)
		AND (IFNULL(@ResumeId,0) = 0 OR [ResumeId] = @ResumeId)
		AND (IFNULL(@RemarkText,'') = '' OR [RemarkText] = @RemarkText)
		AND (IFNULL(@InterviewMan,'') = '' OR [InterviewMan] = @InterviewMan)
		AND (IFNULL(@IsPass,0) = 0 OR [IsPass] = @IsPass)
		AND (@RemarkTime IS NULL OR [RemarkTime] = @RemarkTime)";
			SQLiteParameter[] sp ={
                    new SQLiteParameter("@RemarkId", DbType.Int32),
                    new SQLiteParameter("@ResumeId", DbType.Int32),
                    new SQLiteParameter("@RemarkText", DbType.String),
                    new SQLiteParameter("@InterviewMan", DbType.String),
                    new SQLiteParameter("@IsPass", DbType.Byte),
                    new SQLiteParameter("@RemarkTime", DbType.DateTime),
                           };
			int i = 0;
			sp[i++].Value = e.RemarkId;
			sp[i++].Value = e.ResumeId;
			sp[i++].Value = e.RemarkText;
			sp[i++].Value = e.InterviewMan;
			sp[i++].Value = e.IsPass;
			sp[i++].Value = e.RemarkTime == DateTime.MinValue ? null : (object)e.RemarkTime;
			try
			{
				// Translate reads the whole result before the using block disposes the reader.
				using (IDataReader reader = db.ExecuteReader(CommandType.Text, sql, sp))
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
		/// 表记录是否存在
		/// </summary>
		/// <param name="RemarkId">参数</param>
		/// <returns>bool</returns>
		public bool Exists(string RemarkId)
		{
			string sql = @"	SELECT 1 FROM Remark WHERE RemarkId=@RemarkId";
				SQLiteParameter[] sp ={new SQLiteParameter("@RemarkId", DbType.String),
                           };
			int i = 0;
			sp[i++].Value = RemarkId;
			try
			{
				// Null means no row matched, because SELECT 1 produces a value only for a match.
				return db.ExecuteScalar(CommandType.Text, sql, sp) != null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 把IDataReader记录到RemarkCollection集合
		/// </summary>
		/// <param name="reader">IDataReader</param>
		private RemarkCollection Translate(IDataReader reader)
		{
			RemarkCollection lista = new RemarkCollection();
			// Returns an empty collection for a null, closed or empty reader.
			if (reader != null && !reader.IsClosed)
			{
				while (reader.Read())
				{
					RemarkEntity item = new RemarkEntity();
					// The pre-incremented ordinal maps columns 0 to 5 in the SELECT order above;
					// reordering that list without changing this sequence would put values in the
					// wrong properties or fail the typed Get calls.
					int ordinal = -1;
								if (!reader.IsDBNull(++ordinal))
							    {
							      // NULL columns are skipped, so the property keeps the entity's
							      // default.
							      item.RemarkId = reader.GetInt32(ordinal);
                                }
                                if (!reader.IsDBNull(++ordinal))
							    {
							      item.ResumeId = reader.GetInt32(ordinal);
                                }
                                if (!reader.IsDBNull(++ordinal))
							    {
							      item.RemarkText = reader.GetString(ordinal);
                                }
                                if (!reader.IsDBNull(++ordinal))
							    {
							      item.InterviewMan = reader.GetString(ordinal);
                                }
                                if (!reader.IsDBNull(++ordinal))
							    {
							      item.IsPass = reader.GetByte(ordinal);
                                }
                                if (!reader.IsDBNull(++ordinal))
							    {
							      item.RemarkTime = reader.GetDateTime(ordinal);
                                }
                    lista.Add(item);
				}
			}
			return lista;
		}
	}
}
