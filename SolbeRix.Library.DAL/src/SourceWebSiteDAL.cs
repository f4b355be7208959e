/*
 * Reads and writes the SQLite SourceWebSite table as SourceWebSiteEntity objects. The key,
 * SourceWebId, is supplied by the caller and bound as a byte. Each method binds entity values in
 * the order they were declared and runs its SQL through a DataBaseOperatorII held per instance.
 * Select passes its reader to Translate, which builds a SourceWebSiteCollection by column
 * position.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SQLite;

namespace SolbeRix.Library.DAL
{
	public class SourceWebSiteDAL
	{
		SolbeRix.Utility.DataBaseOperatorII db;

		public static SourceWebSiteDAL Singleton = new SourceWebSiteDAL();

		public SourceWebSiteDAL()
		{
			db = new SolbeRix.Utility.DataBaseOperatorII();
		}

		#region CRUD

		public int Insert(SolbeRix.Library.Entity.SourceWebSiteEntity e)
		{
			// SourceWebId comes from the entity rather than being generated. The statement still
			// returns last_insert_rowid(), which Insert parses into its result, giving -1 if the
			// scalar is null or not an int.
			string sql = @"INSERT INTO SourceWebSite([SourceWebId], [SourceWebName] )VALUES(@SourceWebId, @SourceWebName );SELECT last_insert_rowid() AS RecordID";
			SQLiteParameter[] param = new []{
 new SQLiteParameter("@SourceWebId",DbType.Byte),new SQLiteParameter("@SourceWebName",DbType.String)
			};
			int _i = 0;
			param[_i++].Value = e.SourceWebId;param[_i++].Value = e.SourceWebName;

			try
			{
                object scalar = (object)db.ExecuteScalar(CommandType.Text, sql, param) ?? "-1";
                int result;
                if (int.TryParse(scalar.ToString(), out result))
                    return result;
                else
                    return -1;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool Update(SolbeRix.Library.Entity.SourceWebSiteEntity e)
		{
			// The WHERE clause names @SourceWebId, which is bound below with @SourceWebName.
			string sql = @"
	UPDATE SourceWebSite SET 
		[SourceWebId] = IFNULL(NULLIF(@SourceWebId,''),[SourceWebId]),
		[SourceWebName] = IFNULL(NULLIF(@SourceWebName,''),[SourceWebName])
	WHERE [SourceWebId] = @SourceWebId";
			// The same @SourceWebId feeds both SET and WHERE, so the id written equals the id
			// matched, and in effect only SourceWebName can change. A null or empty name keeps the
			// stored one.
			SQLiteParameter[] param = new []{
 new SQLiteParameter("@SourceWebId",DbType.Byte),new SQLiteParameter("@SourceWebName",DbType.String)
			};
			int _i = 0;
			param[_i++].Value = e.SourceWebId;param[_i++].Value = e.SourceWebName;

			try
			{
				return db.ExecuteNonQuery(CommandType.Text, sql, param) > 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool Delete(SolbeRix.Library.Entity.SourceWebSiteEntity e)
		{
			// Rows are chosen by SourceWebId; the bound values are SourceWebId and
			// SourceWebName.
			string sql = @"DELETE FROM [SourceWebSite] WHERE [SourceWebId] = @SourceWebId";
			SQLiteParameter[] param = new []{
 new SQLiteParameter("@SourceWebId",DbType.Byte),new SQLiteParameter("@SourceWebName",DbType.String)
			};
			int _i = 0;
			param[_i++].Value = e.SourceWebId;param[_i++].Value = e.SourceWebName;

			try
			{
				// True when at least one row with this SourceWebId was affected.
				return db.ExecuteNonQuery(CommandType.Text, sql, param) > 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public SolbeRix.Library.Entity.SourceWebSiteCollection Select(SolbeRix.Library.Entity.SourceWebSiteEntity e)
		{
			// Without a WHERE clause the bound values do not filter, so every SourceWebSite row is
			// returned.
			string sql = @"
	SELECT
		[SourceWebId],		
		[SourceWebName]		
	FROM SourceWebSite";
			SQLiteParameter[] param = new []{
 new SQLiteParameter("@SourceWebId",DbType.Byte),new SQLiteParameter("@SourceWebName",DbType.String)
			};
			int _i = 0;
			param[_i++].Value = e.SourceWebId;param[_i++].Value = e.SourceWebName;

			try
			{
				using (var reader = db.ExecuteReader(CommandType.Text, sql, param))
				{
					return Translate(reader);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool Exists(string SourceWebId)
		{
			string sql = @"	SELECT 1 FROM SourceWebSite WHERE SourceWebId=@SourceWebId";
			SQLiteParameter[] param = new []{
 new SQLiteParameter("@SourceWebId",DbType.String)
			};
			int _i = 0;
			param[_i++].Value = SourceWebId;

			try
			{
				// Returns true only if this SELECT yields a row.
				return db.ExecuteScalar(CommandType.Text, sql, param) != null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private SolbeRix.Library.Entity.SourceWebSiteCollection Translate(IDataReader reader)
		{
			var y = new SolbeRix.Library.Entity.SourceWebSiteCollection();
			// A null or closed reader gives an empty collection.
			if (reader != null && !reader.IsClosed)
			{	
				while (reader.Read()){
					var x = new SolbeRix.Library.Entity.SourceWebSiteEntity();
                    // Columns are read by position in SELECT order, with SourceWebId read through
                    // GetByte. A NULL leaves the new entity's value untouched.
                    int idx = -1;
					if (!reader.IsDBNull(++idx))  x.SourceWebId = reader.GetByte(idx);
					if (!reader.IsDBNull(++idx))  x.SourceWebName = reader.GetString(idx);
					y.Add(x);
				}
			}
			return y;
		}
		#endregion
	}
}
