/*
 * Reads and writes rows of the JobFolder table through parameterized SQLite statements run by a
 * DataBaseOperatorII instance held in db. Each public method builds its SQL, fills a
 * SQLiteParameter array from a JobFolderEntity by position, and returns a new row ID, a success
 * flag or a JobFolderCollection. Both Select overloads pass their reader to the private Translate,
 * which reads columns by position and so depends on their SELECT column order. A JobCreateTime
 * equal to DateTime.MinValue is sent as null by every method that binds it.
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
	/// Callers may use the static Singleton or create their own instance; each instance gets its
	/// own DataBaseOperatorII from the constructor.
	/// </summary>
	public class JobFolderDAL
	{
		/// <summary>
		///  数据库对象实例
		/// </summary>
		private DataBaseOperatorII db;

		/// <summary>
		/// JobFolderDAL单例
		/// </summary>
		public static JobFolderDAL Singleton = new JobFolderDAL();

		/// <summary>
		/// 构造函数
		/// </summary>
		public JobFolderDAL()
		{
			db = new DataBaseOperatorII();
		}

		/// <summary>
		/// 添加JobFolderEntity对象到数据库JobFolder
		/// </summary>
		/// <param name="e">JobFolderEntity对象</param>
		/// <returns>新记录ID，失败返回-1</returns>
		public int Insert(JobFolderEntity e)
		{
			// JobId is not in the column list; the batch selects last_insert_rowid() so the scalar
			// result is the ID assigned to the new row.
			string sql = @"INSERT INTO JobFolder([JobParentID], [JobName], [JobState], [JobCreateTime] )VALUES( @JobParentID, @JobName, @JobState, @JobCreateTime );SELECT last_insert_rowid() AS RecordID";
			SQLiteParameter[] sp ={
                    new SQLiteParameter("@JobParentID", DbType.Int32),
                    new SQLiteParameter("@JobName", DbType.String),
                    new SQLiteParameter("@JobState", DbType.Byte),
                    new SQLiteParameter("@JobCreateTime", DbType.DateTime),
                           };
			// Values are assigned by index, so this order must match the parameter declarations
			// above; a new column needs an entry at the same position in both.
			int i = 0;
			sp[i++].Value = e.JobParentID;
			sp[i++].Value = e.JobName;
			sp[i++].Value = e.JobState;
			// DateTime.MinValue marks an unset time and is stored as NULL instead of year 1.
			sp[i++].Value = e.JobCreateTime == DateTime.MinValue ? null : (object)e.JobCreateTime;
			try
			{
				// A null scalar becomes "-1", and any result that does not parse as an int also
				// gives -1; a new row ID of 42 comes back as 42.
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
		/// 更新JobFolderEntity对象到数据库JobFolder
		/// </summary>
		/// <param name="e">JobFolderEntity对象</param>
		/// <returns>是否成功</returns>
		public bool Update(JobFolderEntity e)
		{
			// IFNULL(NULLIF(@x,''),[x]) keeps the stored value when the parameter is null or an
			// empty string, so only fields the entity carries are overwritten; an entity with
			// JobName "" and JobCreateTime MinValue leaves both columns unchanged. The row is
			// matched by JobId alone.
			string sql = @"
	UPDATE JobFolder SET 
		[JobParentID] = IFNULL(NULLIF(@JobParentID,''),[JobParentID]),
		[JobName] = IFNULL(NULLIF(@JobName,''),[JobName]),
		[JobState] = IFNULL(NULLIF(@JobState,''),[JobState]),
		[JobCreateTime] = IFNULL(NULLIF(@JobCreateTime,''),[JobCreateTime])
	WHERE [JobId] = @JobId";
			SQLiteParameter[] sp ={
                    new SQLiteParameter("@JobId", DbType.Int32),
                    new SQLiteParameter("@JobParentID", DbType.Int32),
                    new SQLiteParameter("@JobName", DbType.String),
                    new SQLiteParameter("@JobState", DbType.Byte),
                    new SQLiteParameter("@JobCreateTime", DbType.DateTime),
                           };
			int i = 0;
			sp[i++].Value = e.JobId;
			sp[i++].Value = e.JobParentID;
			sp[i++].Value = e.JobName;
			sp[i++].Value = e.JobState;
			sp[i++].Value = e.JobCreateTime == DateTime.MinValue ? null : (object)e.JobCreateTime;
			try
			{
				// Returns false when no row has this JobId.
				return db.ExecuteNonQuery(CommandType.Text, sql, sp) > 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据实体对象删除JobFolder表
		/// </summary>
		/// <param name="e">JobFolderEntity对象</param>
		/// <returns>是否成功</returns>
		public bool Delete(JobFolderEntity e)
		{
			string sql = @"DELETE FROM [JobFolder] WHERE [JobId] = @JobId";
			SQLiteParameter[] sp ={
                    new SQLiteParameter("@JobId", DbType.Int32),
                    new SQLiteParameter("@JobParentID", DbType.Int32),
                    new SQLiteParameter("@JobName", DbType.String),
                    new SQLiteParameter("@JobState", DbType.Byte),
                    new SQLiteParameter("@JobCreateTime", DbType.DateTime),
                           };
			int i = 0;
			sp[i++].Value = e.JobId;
			sp[i++].Value = e.JobParentID;
			sp[i++].Value = e.JobName;
			sp[i++].Value = e.JobState;
			sp[i++].Value = e.JobCreateTime == DateTime.MinValue ? null : (object)e.JobCreateTime;
			try
			{
				// True only when a row with this JobId was removed.
				return db.ExecuteNonQuery(CommandType.Text, sql, sp) > 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 查询JobFolder表符合条件记录
		/// </summary>
		/// <param name="e">JobFolderEntity对象，对象属性用作查询条件</param>
		/// <returns>返回JobFolder实体对象列表</returns>
		public JobFolderCollection Select(JobFolderEntity e)
		{
			// Each WHERE term is skipped when its parameter is null or 0 (empty string for
			// JobName, null for the time), so the entity works as a filter: JobParentID 3 with
			// every other field at its default returns all folders whose parent is 3. A value of 0
			// therefore means "no filter", not "equals 0".
			string sql = @"
	SELECT
		[JobId],		
		[JobParentID],		
		[JobName],		
		[JobState],		
		[JobCreateTime]		
	FROM JobFolder
	WHERE (IFNULL(@JobId,0) = 0 OR [JobId] = @JobId)
		AND (IFNULL(@JobParentID,0) = 0 OR [JobParentID] = @JobParentID)
		AND (IFNULL(@JobName,'') = '' OR [JobName] = @JobName)
		AND (IFNULL(@JobState,0) = 0 OR [JobState] = @JobState)
		AND (@JobCreateTime IS NULL OR [JobCreateTime] = @JobCreateTime)";
			SQLiteParameter[] sp ={
                    new SQLiteParameter("@JobId", DbType.Int32),
                    new SQLiteParameter("@JobParentID", DbType.Int32),
                    new SQLiteParameter("@JobName", DbType.String),
                    new SQLiteParameter("@JobState", DbType.Byte),
                    new SQLiteParameter("@JobCreateTime", DbType.DateTime),
                           };
			int i = 0;
			sp[i++].Value = e.JobId;
			sp[i++].Value = e.JobParentID;
			sp[i++].Value = e.JobName;
			sp[i++].Value = e.JobState;
			sp[i++].Value = e.JobCreateTime == DateTime.MinValue ? null : (object)e.JobCreateTime;
			try
			{
				// The reader is disposed only after Translate has copied every row into the
				// collection.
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
		/// <param name="JobId">参数</param>
		/// <returns>bool</returns>
		public bool Exists(string JobId)
		{
			string sql = @"	SELECT 1 FROM JobFolder WHERE JobId=@JobId";
				SQLiteParameter[] sp ={new SQLiteParameter("@JobId", DbType.String),
                           };
			int i = 0;
			sp[i++].Value = JobId;
			try
			{
				// SELECT 1 returns a scalar only when a matching row exists, so a null result
				// means the ID is absent.
				return db.ExecuteScalar(CommandType.Text, sql, sp) != null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 把IDataReader记录到JobFolderCollection集合
		/// </summary>
		/// <param name="reader">IDataReader</param>
		private JobFolderCollection Translate(IDataReader reader)
		{
			// A null or closed reader, or one with no rows, yields an empty collection rather than
			// null.
			JobFolderCollection lista = new JobFolderCollection();
			if (reader != null && !reader.IsClosed)
			{
				while (reader.Read())
				{
					JobFolderEntity item = new JobFolderEntity();
					// ordinal starts at -1 and is pre-incremented before each read, walking
					// columns 0 to 4 in SELECT order; NULL columns are skipped and leave the
					// property at its default.
					int ordinal = -1;
								if (!reader.IsDBNull(++ordinal))
							    {
							      item.JobId = reader.GetInt32(ordinal);
                                }
                                if (!reader.IsDBNull(++ordinal))
							    {
							      item.JobParentID = reader.GetInt32(ordinal);
                                }
                                if (!reader.IsDBNull(++ordinal))
							    {
							      item.JobName = reader.GetString(ordinal);
                                }
                                if (!reader.IsDBNull(++ordinal))
							    {
							      item.JobState = reader.GetByte(ordinal);
                                }
                                if (!reader.IsDBNull(++ordinal))
							    {
							      item.JobCreateTime = reader.GetDateTime(ordinal);
                                }
                    lista.Add(item);
				}
			}
			return lista;
		}
		/// <summary>
		/// 查询JobFolder表全部记录
		/// </summary>
		/// <returns>返回JobFolder实体对象列表</returns>
		public JobFolderCollection Select()
		{
			// Same columns in the same order as the filtered Select, because Translate reads by
			// position; no parameters are bound.
			string sql = @"
	SELECT
		[JobId],		
		[JobParentID],		
		[JobName],		
		[JobState],		
		[JobCreateTime]		
	FROM JobFolder";

			try
			{
				using (IDataReader reader = db.ExecuteReader(CommandType.Text, sql, null))
				{
					return Translate(reader);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
