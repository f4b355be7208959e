/*
 * Maps PhaseEntity objects to rows of the SQLite Phase table and back. Each method binds entity
 * values to SQLiteParameters in the order they were declared and runs its SQL through a
 * DataBaseOperatorII held per instance. Select feeds its reader to Translate, which fills a
 * PhaseCollection by column position. A Date equal to DateTime.MinValue is sent as NULL. The
 * insert stores that NULL, while the update and the select treat it as "no value".
 */
using System;
using System.Text;
using System.Data;
using System.Data.SQLite;

namespace SolbeRix.Library.DAL
{
	public class PhaseDAL
	{
		SolbeRix.Utility.DataBaseOperatorII db;

		public static PhaseDAL Singleton = new PhaseDAL();

		public PhaseDAL()
		{
			db = new SolbeRix.Utility.DataBaseOperatorII();
		}

		#region CRUD

		public int Insert(SolbeRix.Library.Entity.PhaseEntity e)
		{
            string sql = @"INSERT INTO Phase([IsSystemItem], [Name], [Content], [Date] )VALUES( @IsSystemItem, @Name, @Content, @Date );SELECT last_insert_rowid() AS RecordID";
			SQLiteParameter[] param = new []{
 new SQLiteParameter("@IsSystemItem",DbType.Boolean),new SQLiteParameter("@Name",DbType.String),new SQLiteParameter("@Content",DbType.String),new SQLiteParameter("@Date",DbType.DateTime)
			};
			int _i = 0;
			// DateTime.MinValue is bound as NULL, so the new row's Date column is stored as NULL.
			param[_i++].Value = e.IsSystemItem;param[_i++].Value = e.Name;param[_i++].Value = e.Content;param[_i++].Value = e.Date == DateTime.MinValue ? null : (object)e.Date;

			try
			{
                // Returns the new rowid, or -1 when the scalar is null or not an integer.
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

		public bool Update(SolbeRix.Library.Entity.PhaseEntity e)
		{
            // A null or '' parameter keeps the stored column, so a MinValue Date or an empty Name
            // or Content leaves those columns as they were. IsSystemItem comes from a bool and is
            // never NULL, so the flag is written on every update.
            string sql = @"
	UPDATE Phase SET 
		[IsSystemItem] = IFNULL(NULLIF(@IsSystemItem,''),[IsSystemItem]),
		[Name] = IFNULL(NULLIF(@Name,''),[Name]),
		[Content] = IFNULL(NULLIF(@Content,''),[Content]),
		[Date] = IFNULL(NULLIF(@Date,''),[Date])
	WHERE [PhaseID] = @PhaseID";
			SQLiteParameter[] param = new []{
 new SQLiteParameter("@PhaseID",DbType.Int32),new SQLiteParameter("@IsSystemItem",DbType.Boolean),new SQLiteParameter("@Name",DbType.String),new SQLiteParameter("@Content",DbType.String),new SQLiteParameter("@Date",DbType.DateTime)
			};
			int _i = 0;
			param[_i++].Value = e.PhaseID;param[_i++].Value = e.IsSystemItem;param[_i++].Value = e.Name;param[_i++].Value = e.Content;param[_i++].Value = e.Date == DateTime.MinValue ? null : (object)e.Date;

			try
			{
				// True when at least one row with this PhaseID was affected.
				return db.ExecuteNonQuery(CommandType.Text, sql, param) > 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool Delete(SolbeRix.Library.Entity.PhaseEntity e)
		{
			// Only PhaseID selects the row; the other bound values are not used by the statement.
			string sql = @"DELETE FROM [Phase] WHERE [PhaseID] = @PhaseID";
			SQLiteParameter[] param = new []{
 new SQLiteParameter("@PhaseID",DbType.Int32),new SQLiteParameter("@IsSystemItem",DbType.Boolean),new SQLiteParameter("@Name",DbType.String),new SQLiteParameter("@Content",DbType.String),new SQLiteParameter("@Date",DbType.DateTime)
			};
			int _i = 0;
			param[_i++].Value = e.PhaseID;param[_i++].Value = e.IsSystemItem;param[_i++].Value = e.Name;param[_i++].Value = e.Content;param[_i++].Value = e.Date == DateTime.MinValue ? null : (object)e.Date;

			try
			{
				return db.ExecuteNonQuery(CommandType.Text, sql, param) > 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public SolbeRix.Library.Entity.PhaseCollection Select(SolbeRix.Library.Entity.PhaseEntity e)
		{
            // A Name, Content or Date that is NULL or '' does not narrow the result, so rows whose
            // column is NULL are returned too.
            string sql = @"
	SELECT
		[PhaseID],		
		[IsSystemItem],		
		[Name],		
		[Content],		
		[Date]		
	FROM Phase
	WHERE 1 = 1 
		AND	[IsSystemItem] = IFNULL(NULLIF(@IsSystemItem,''),[IsSystemItem])
		AND (IFNULL(@Name,'') = '' OR [Name] = @Name)
		AND (IFNULL(@Content,'') = '' OR [Content] = @Content)
		AND (@Date IS NULL OR [Date] = @Date)
";
			// IsSystemItem comes from a bool and is never NULL, so the query keeps only rows whose
			// flag matches. For example, false with an empty Name and Content and a MinValue Date
			// returns every row whose IsSystemItem is false. PhaseID is bound but does not take
			// part in the filter.
			SQLiteParameter[] param = new []{
 new SQLiteParameter("@PhaseID",DbType.Int32),new SQLiteParameter("@IsSystemItem",DbType.Boolean),new SQLiteParameter("@Name",DbType.String),new SQLiteParameter("@Content",DbType.String),new SQLiteParameter("@Date",DbType.DateTime)
			};
			int _i = 0;
			// A MinValue Date binds NULL, so "@Date IS NULL" holds and the date test is skipped.
			param[_i++].Value = e.PhaseID;param[_i++].Value = e.IsSystemItem;param[_i++].Value = e.Name;param[_i++].Value = e.Content;param[_i++].Value = e.Date == DateTime.MinValue ? null : (object)e.Date;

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

		public bool Exists(string PhaseID)
		{
			// PhaseID is bound as text, and Exists is true only when the SELECT finds a matching
			// row.
			string sql = @"	SELECT 1 FROM Phase WHERE PhaseID=@PhaseID";
			SQLiteParameter[] param = new []{
 new SQLiteParameter("@PhaseID",DbType.String)
			};
			int _i = 0;
			param[_i++].Value = PhaseID;

			try
			{
				return db.ExecuteScalar(CommandType.Text, sql, param) != null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private SolbeRix.Library.Entity.PhaseCollection Translate(IDataReader reader)
		{
			var y = new SolbeRix.Library.Entity.PhaseCollection();
			// A null or closed reader yields an empty collection.
			if (reader != null && !reader.IsClosed)
			{	
				while (reader.Read()){
					var x = new SolbeRix.Library.Entity.PhaseEntity();
                    // Columns are read by position in SELECT order, with GetBoolean for the flag
                    // and GetDateTime for Date. A NULL column leaves whatever the new entity
                    // already holds.
                    int idx = -1;
					if (!reader.IsDBNull(++idx))  x.PhaseID = reader.GetInt32(idx);
					if (!reader.IsDBNull(++idx))  x.IsSystemItem = reader.GetBoolean(idx);
					if (!reader.IsDBNull(++idx))  x.Name = reader.GetString(idx);
					if (!reader.IsDBNull(++idx))  x.Content = reader.GetString(idx);
					if (!reader.IsDBNull(++idx))  x.Date = reader.GetDateTime(idx);
					y.Add(x);
				}
			}
			return y;
		}
		#endregion
	}
}
