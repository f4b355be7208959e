/*
 * Moves StatisticEntity objects to and from rows of the SQLite Statistic table, keyed by ActionId,
 * through a DataBaseOperatorII that each instance builds in its constructor. Insert returns the
 * new row id or -1, and Update overwrites only columns whose value is non-null and non-empty.
 * Delete and Exists match on ActionId, and Select loads every row into a StatisticCollection via
 * Translate. Values are assigned by a running index, so their order must follow the parameter
 * array, and a CreateTime of DateTime.MinValue is sent as null. Database errors propagate to the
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
	/// StatisticDAL 数据访问实现类
	/// </summary>
	public class StatisticDAL
	{
		/// <summary>
		/// It is created per instance, and all commands below go through it.
		/// </summary>
		private DataBaseOperatorII db;

		/// <summary>
		/// 构造函数
		/// </summary>
		public StatisticDAL()
		{
			this.db = new DataBaseOperatorII();
		}


		/// <summary>
		/// 插入一条数据
		/// </summary>
		/// <returns>返回主键</returns>
		public int Insert(StatisticEntity e)
		{
			// The appended SELECT last_insert_rowid() makes ExecuteScalar return the row id SQLite
			// gave the new statistic row.
			string sql = @"INSERT INTO Statistic([ClientId], [ActionType], [ActionTotalTime], [HardWareIds], [ActionText], [CreateTime] )VALUES( @ClientId, @ActionType, @ActionTotalTime, @HardWareIds, @ActionText, @CreateTime );SELECT last_insert_rowid() AS RecordID";
			// ActionType is bound as a single byte, matching the GetByte read in Translate.
			SQLiteParameter[] parameters = {
					 new SQLiteParameter("@ClientId", DbType.String),
					 new SQLiteParameter("@ActionType", DbType.Byte),
					 new SQLiteParameter("@ActionTotalTime", DbType.Int32),
					 new SQLiteParameter("@HardWareIds", DbType.String),
					 new SQLiteParameter("@ActionText", DbType.String),
					 new SQLiteParameter("@CreateTime", DbType.DateTime)
											};
			// The index order must match the array: 0 ClientId, 1 ActionType, 2 ActionTotalTime, 3
			// HardWareIds, 4 ActionText, 5 CreateTime.
			int i =0;
			parameters[i++].Value = e.ClientId;
			parameters[i++].Value = e.ActionType;
			parameters[i++].Value = e.ActionTotalTime;
			parameters[i++].Value = e.HardWareIds;
			parameters[i++].Value = e.ActionText;
			parameters[i++].Value = e.CreateTime == DateTime.MinValue ? null : (object) e.CreateTime;

			try
			{
				// A null result becomes "-1"; a row id 7 turns into "7" and parses to 7, while
				// anything non-numeric yields -1.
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
		public bool Update(StatisticEntity e)
		{
			// NULLIF turns an empty string into NULL and IFNULL then keeps the stored value, so
			// null or "" leaves a column as it is; e.g. ActionText "" keeps the old text while "x"
			// replaces it. A non-empty value such as an ActionTotalTime of 0 is written.
			string sql = @"
	UPDATE Statistic SET 
		[ClientId] = IFNULL(NULLIF(@ClientId,''),[ClientId]),
		[ActionType] = IFNULL(NULLIF(@ActionType,''),[ActionType]),
		[ActionTotalTime] = IFNULL(NULLIF(@ActionTotalTime,''),[ActionTotalTime]),
		[HardWareIds] = IFNULL(NULLIF(@HardWareIds,''),[HardWareIds]),
		[ActionText] = IFNULL(NULLIF(@ActionText,''),[ActionText]),
		[CreateTime] = IFNULL(NULLIF(@CreateTime,''),[CreateTime])
	WHERE [ActionId] = @ActionId";
			SQLiteParameter[] parameters = {
					 new SQLiteParameter("@ActionId", DbType.Int32),
					 new SQLiteParameter("@ClientId", DbType.String),
					 new SQLiteParameter("@ActionType", DbType.Byte),
					 new SQLiteParameter("@ActionTotalTime", DbType.Int32),
					 new SQLiteParameter("@HardWareIds", DbType.String),
					 new SQLiteParameter("@ActionText", DbType.String),
					 new SQLiteParameter("@CreateTime", DbType.DateTime)
											};
			int i =0;
			parameters[i++].Value = e.ActionId;
			parameters[i++].Value = e.ClientId;
			parameters[i++].Value = e.ActionType;
			parameters[i++].Value = e.ActionTotalTime;
			parameters[i++].Value = e.HardWareIds;
			parameters[i++].Value = e.ActionText;
			// A MinValue CreateTime goes in as null, which the IFNULL above turns into keeping the
			// stored time.
			parameters[i++].Value = e.CreateTime == DateTime.MinValue ? null : (object) e.CreateTime;

			try
			{
				// Returns true only if a row with that ActionId was found and updated; an unknown
				// id gives false.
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
		public bool Delete(StatisticEntity e)
		{
			string sql = "DELETE FROM [Statistic] WHERE [ActionId] = @ActionId";
			SQLiteParameter[] parameters = {
					 new SQLiteParameter("@ActionId", DbType.Int32),
					 new SQLiteParameter("@ClientId", DbType.String),
					 new SQLiteParameter("@ActionType", DbType.Byte),
					 new SQLiteParameter("@ActionTotalTime", DbType.Int32),
					 new SQLiteParameter("@HardWareIds", DbType.String),
					 new SQLiteParameter("@ActionText", DbType.String),
					 new SQLiteParameter("@CreateTime", DbType.DateTime)
											};
			int i =0;
			parameters[i++].Value = e.ActionId;
			parameters[i++].Value = e.ClientId;
			parameters[i++].Value = e.ActionType;
			parameters[i++].Value = e.ActionTotalTime;
			parameters[i++].Value = e.HardWareIds;
			parameters[i++].Value = e.ActionText;
			parameters[i++].Value = e.CreateTime == DateTime.MinValue ? null : (object) e.CreateTime;


			try
			{
				// Returns false when no row had that ActionId.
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
		public StatisticCollection Select(StatisticEntity e)
		{
			// The query reads the whole table with no filter; Translate relies on this column
			// order by position.
			string commandText = @"
	SELECT
		[ActionId],		
		[ClientId],		
		[ActionType],		
		[ActionTotalTime],		
		[HardWareIds],		
		[ActionText],		
		[CreateTime]		
	FROM Statistic";
			SQLiteParameter[] parameters = {
					 new SQLiteParameter("@ActionId", DbType.Int32),
					 new SQLiteParameter("@ClientId", DbType.String),
					 new SQLiteParameter("@ActionType", DbType.Byte),
					 new SQLiteParameter("@ActionTotalTime", DbType.Int32),
					 new SQLiteParameter("@HardWareIds", DbType.String),
					 new SQLiteParameter("@ActionText", DbType.String),
					 new SQLiteParameter("@CreateTime", DbType.DateTime)
											};
			int i =0;
			parameters[i++].Value = e.ActionId;
			parameters[i++].Value = e.ClientId;
			parameters[i++].Value = e.ActionType;
			parameters[i++].Value = e.ActionTotalTime;
			parameters[i++].Value = e.HardWareIds;
			parameters[i++].Value = e.ActionText;
			parameters[i++].Value = e.CreateTime == DateTime.MinValue ? null : (object) e.CreateTime;
			
			try
			{
				// The using block closes the reader only after Translate has pulled every row into
				// the collection.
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
		public bool Exists(string ActionId) 
		{
			// A match returns the constant 1 and no match returns no row, so a null scalar means
			// the id is absent.
			string commandText = "" +"	SELECT 1 FROM Statistic WHERE ActionId=@ActionId";
			SQLiteParameter[] parameters = {
										 new SQLiteParameter("@ActionId", DbType.String)
										};
			int i =0;
			parameters[i++].Value = ActionId;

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
		private StatisticCollection Translate(IDataReader reader)
		{
			
			StatisticCollection result = new StatisticCollection();
			// A null or closed reader yields an empty collection.
			if (reader != null && !reader.IsClosed)
			{
				while (reader.Read())
				{
					StatisticEntity item = new StatisticEntity();
					// Pre-incremented from -1, ordinal reads columns 0 to 6 in SELECT order; NULL
					// columns leave the entity defaults.
					int ordinal = -1;
					if (!reader.IsDBNull(++ordinal)) {item.ActionId = reader.GetInt32(ordinal);}
					if (!reader.IsDBNull(++ordinal)) {item.ClientId = reader.GetString(ordinal);}
					if (!reader.IsDBNull(++ordinal)) {item.ActionType = reader.GetByte(ordinal);}
					if (!reader.IsDBNull(++ordinal)) {item.ActionTotalTime = reader.GetInt32(ordinal);}
					if (!reader.IsDBNull(++ordinal)) {item.HardWareIds = reader.GetString(ordinal);}
					if (!reader.IsDBNull(++ordinal)) {item.ActionText = reader.GetString(ordinal);}
					if (!reader.IsDBNull(++ordinal)) {item.CreateTime = reader.GetDateTime(ordinal);}

					result.Add(item);
				}
			}
			return result;
		}
		#endregion

		/// <summary>
		/// This shared instance is created on first use of the type and holds its own
		/// DataBaseOperatorII.
		/// </summary>
		public static StatisticDAL Singleton = new StatisticDAL();
	}
}
