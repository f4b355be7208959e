/*
 * Persists ResumeAgent rows, each an AgentName paired with an AgentSql text, through a
 * DataBaseOperatorII instance held in db. Insert, Update, Delete, Select and Exists each build one
 * parameterized statement and bind ResumeAgentEntity values by position before running it. Select
 * passes its reader to Translate, which turns rows into a ResumeAgentCollection by reading columns
 * 0 to 2 in order.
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
	/// Each instance, including the static Singleton, owns a separate DataBaseOperatorII created in
	/// the constructor.
	/// </summary>
	public class ResumeAgentDAL
	{
		/// <summary>
		///  数据库对象实例
		/// </summary>
		private DataBaseOperatorII db;

		/// <summary>
		/// ResumeAgentDAL单例
		/// </summary>
		public static ResumeAgentDAL Singleton = new ResumeAgentDAL();

		/// <summary>
		/// 构造函数
		/// </summary>
		public ResumeAgentDAL()
		{
			db = new DataBaseOperatorII();
		}

		/// <summary>
		/// 添加ResumeAgentEntity对象到数据库ResumeAgent
		/// </summary>
		/// <param name="e">ResumeAgentEntity对象</param>
		/// <returns>新记录ID，失败返回-1</returns>
		public int Insert(ResumeAgentEntity e)
		{
			// AgentSql is stored as an ordinary string parameter value; the trailing
			// last_insert_rowid() returns the new AgentId.
			string sql = @"INSERT INTO ResumeAgent([AgentName], [AgentSql] )VALUES( @AgentName, @AgentSql );SELECT last_insert_rowid() AS RecordID";
			SQLiteParameter[] sp ={
                    new SQLiteParameter("@AgentName", DbType.String),
                    new SQLiteParameter("@AgentSql", DbType.String),
                           };
			int i = 0;
			sp[i++].Value = e.AgentName;
			sp[i++].Value = e.AgentSql;
			try
			{
				// Null or non-numeric results collapse to -1, so a caller checks for -1 rather
				// than catching an exception for a missing ID.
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
		/// 更新ResumeAgentEntity对象到数据库ResumeAgent
		/// </summary>
		/// <param name="e">ResumeAgentEntity对象</param>
		/// <returns>是否成功</returns>
		public bool Update(ResumeAgentEntity e)
		{
			// A null or empty AgentName or AgentSql keeps the stored value; an entity with AgentId
			// 5 and only AgentSql set changes just the AgentSql of row 5.
			string sql = @"
	UPDATE ResumeAgent SET 
		[AgentName] = IFNULL(NULLIF(@AgentName,''),[AgentName]),
		[AgentSql] = IFNULL(NULLIF(@AgentSql,''),[AgentSql])
	WHERE [AgentId] = @AgentId";
			SQLiteParameter[] sp ={
                    new SQLiteParameter("@AgentId", DbType.Int32),
                    new SQLiteParameter("@AgentName", DbType.String),
                    new SQLiteParameter("@AgentSql", DbType.String),
                           };
			int i = 0;
			sp[i++].Value = e.AgentId;
			sp[i++].Value = e.AgentName;
			sp[i++].Value = e.AgentSql;
			try
			{
				// False when no row has this AgentId.
				return db.ExecuteNonQuery(CommandType.Text, sql, sp) > 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据实体对象删除ResumeAgent表
		/// </summary>
		/// <param name="e">ResumeAgentEntity对象</param>
		/// <returns>是否成功</returns>
		public bool Delete(ResumeAgentEntity e)
		{
			string sql = @"DELETE FROM [ResumeAgent] WHERE [AgentId] = @AgentId";
			SQLiteParameter[] sp ={
                    new SQLiteParameter("@AgentId", DbType.Int32),
                    new SQLiteParameter("@AgentName", DbType.String),
                    new SQLiteParameter("@AgentSql", DbType.String),
                           };
			int i = 0;
			sp[i++].Value = e.AgentId;
			sp[i++].Value = e.AgentName;
			sp[i++].Value = e.AgentSql;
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
		/// 查询ResumeAgent表符合条件记录
		/// </summary>
		/// <param name="e">ResumeAgentEntity对象，对象属性用作查询条件</param>
		/// <returns>返回ResumeAgent实体对象列表</returns>
		public ResumeAgentCollection Select(ResumeAgentEntity e)
		{
			// Each condition is dropped when its parameter is null, 0 or an empty string, so a
			// default entity returns every agent and setting only AgentName returns the agents
			// whose name matches it exactly.
			string sql = @"
	SELECT
		[AgentId],		
		[AgentName],		
		[AgentSql]		
	FROM ResumeAgent
	WHERE (IFNULL(@AgentId,0) = 0 OR [AgentId] = @AgentId)
		AND (IFNULL(@AgentName,'') = '' OR [AgentName] = @AgentName)
		AND (IFNULL(@AgentSql,'') = '' OR [AgentSql] = @AgentSql)";
			SQLiteParameter[] sp ={
                    new SQLiteParameter("@AgentId", DbType.Int32),
                    new SQLiteParameter("@AgentName", DbType.String),
                    new SQLiteParameter("@AgentSql", DbType.String),
                           };
			int i = 0;
			sp[i++].Value = e.AgentId;
			sp[i++].Value = e.AgentName;
			sp[i++].Value = e.AgentSql;
			try
			{
				// The reader stays open until Translate has read all rows, then the using block
				// disposes it.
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
		/// <param name="AgentId">参数</param>
		/// <returns>bool</returns>
		public bool Exists(string AgentId)
		{
			string sql = @"	SELECT 1 FROM ResumeAgent WHERE AgentId=@AgentId";
				SQLiteParameter[] sp ={new SQLiteParameter("@AgentId", DbType.String),
                           };
			int i = 0;
			sp[i++].Value = AgentId;
			try
			{
				// A match yields the scalar 1; no match yields null and so false.
				return db.ExecuteScalar(CommandType.Text, sql, sp) != null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 把IDataReader记录到ResumeAgentCollection集合
		/// </summary>
		/// <param name="reader">IDataReader</param>
		private ResumeAgentCollection Translate(IDataReader reader)
		{
			ResumeAgentCollection lista = new ResumeAgentCollection();
			if (reader != null && !reader.IsClosed)
			{
				while (reader.Read())
				{
					ResumeAgentEntity item = new ResumeAgentEntity();
					// ordinal is pre-incremented before each read, so columns 0, 1 and 2 map to
					// AgentId, AgentName and AgentSql in the SELECT order; a NULL column leaves
					// that property at its default.
					int ordinal = -1;
								if (!reader.IsDBNull(++ordinal))
							    {
							      item.AgentId = reader.GetInt32(ordinal);
                                }
                                if (!reader.IsDBNull(++ordinal))
							    {
							      item.AgentName = reader.GetString(ordinal);
                                }
                                if (!reader.IsDBNull(++ordinal))
							    {
							      item.AgentSql = reader.GetString(ordinal);
                                }
                    lista.Add(item);
				}
			}
			return lista;
		}
	}
}
