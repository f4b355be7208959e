/*
 * Reads and writes rows of the SQLite Attachment table as AttachmentEntity objects. Each public
 * method builds parameterized SQL and fills an SQLiteParameter array in the order it was declared.
 * It then runs the SQL through the DataBaseOperatorII that each instance holds. Select passes its
 * reader to Translate, which fills an AttachmentCollection by column position. Database exceptions
 * are rethrown to the caller.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SQLite;

namespace SolbeRix.Library.DAL
{
	public class AttachmentDAL
	{
		SolbeRix.Utility.DataBaseOperatorII db;

		/// <summary>
		/// A shared instance is built when the type is first used, but the public constructor still
		/// allows other instances, each with its own DataBaseOperatorII.
		/// </summary>
		public static AttachmentDAL Singleton = new AttachmentDAL();

		public AttachmentDAL()
		{
			db = new SolbeRix.Utility.DataBaseOperatorII();
		}

		#region CRUD

		public int Insert(SolbeRix.Library.Entity.AttachmentEntity e)
		{
            // The second statement returns the rowid that the insert just created, and Insert
            // hands it back as the new record's id.
            string sql = @"INSERT INTO Attachment([InboxId], [Name], [URL] )VALUES( @InboxId, @Name, @URL );SELECT last_insert_rowid() AS RecordID";
			SQLiteParameter[] param = new []{
 new SQLiteParameter("@InboxId",DbType.Int32),new SQLiteParameter("@Name",DbType.String),new SQLiteParameter("@URL",DbType.String)
			};
			int _i = 0;
			param[_i++].Value = e.InboxId;param[_i++].Value = e.Name;param[_i++].Value = e.URL;

			try
			{
                // A null scalar becomes "-1", and text that does not parse as an int also gives
                // -1, so callers test the result for -1.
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

		public bool Update(SolbeRix.Library.Entity.AttachmentEntity e)
		{
            // NULLIF turns an empty-string parameter into NULL, and IFNULL then keeps the stored
            // value, so a null or "" Name or URL leaves that column unchanged. For example, Name =
            // "" with URL = "a.pdf" changes only URL.
            string sql = @"
	UPDATE Attachment SET 
		[InboxId] = IFNULL(NULLIF(@InboxId,''),[InboxId]),
		[Name] = IFNULL(NULLIF(@Name,''),[Name]),
		[URL] = IFNULL(NULLIF(@URL,''),[URL])
	WHERE [AttachmentId] = @AttachmentId";
			SQLiteParameter[] param = new []{
 new SQLiteParameter("@AttachmentId",DbType.Int32),new SQLiteParameter("@InboxId",DbType.Int32),new SQLiteParameter("@Name",DbType.String),new SQLiteParameter("@URL",DbType.String)
			};
			int _i = 0;
			param[_i++].Value = e.AttachmentId;param[_i++].Value = e.InboxId;param[_i++].Value = e.Name;param[_i++].Value = e.URL;

			try
			{
				return db.ExecuteNonQuery(CommandType.Text, sql, param) > 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool Delete(SolbeRix.Library.Entity.AttachmentEntity e)
		{
			// Only AttachmentId selects the row; InboxId, Name and URL are bound, but the
			// statement never refers to them.
			string sql = @"DELETE FROM [Attachment] WHERE [AttachmentId] = @AttachmentId";
			SQLiteParameter[] param = new []{
 new SQLiteParameter("@AttachmentId",DbType.Int32),new SQLiteParameter("@InboxId",DbType.Int32),new SQLiteParameter("@Name",DbType.String),new SQLiteParameter("@URL",DbType.String)
			};
			int _i = 0;
			param[_i++].Value = e.AttachmentId;param[_i++].Value = e.InboxId;param[_i++].Value = e.Name;param[_i++].Value = e.URL;

			try
			{
				return db.ExecuteNonQuery(CommandType.Text, sql, param) > 0;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public SolbeRix.Library.Entity.AttachmentCollection Select(SolbeRix.Library.Entity.AttachmentEntity e)
		{
            // The query has no WHERE clause, so the entity's values do not narrow the result and
            // every Attachment row is returned.
            string sql = @"
	SELECT
		[AttachmentId],		
		[InboxId],		
		[Name],		
		[URL]		
	FROM Attachment";
			SQLiteParameter[] param = new []{
 new SQLiteParameter("@AttachmentId",DbType.Int32),new SQLiteParameter("@InboxId",DbType.Int32),new SQLiteParameter("@Name",DbType.String),new SQLiteParameter("@URL",DbType.String)
			};
			int _i = 0;
			param[_i++].Value = e.AttachmentId;param[_i++].Value = e.InboxId;param[_i++].Value = e.Name;param[_i++].Value = e.URL;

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

		public bool Exists(string AttachmentId)
		{
			string sql = @"	SELECT 1 FROM Attachment WHERE AttachmentId=@AttachmentId";
			SQLiteParameter[] param = new []{
 new SQLiteParameter("@AttachmentId",DbType.String)
			};
			int _i = 0;
			param[_i++].Value = AttachmentId;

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

		private SolbeRix.Library.Entity.AttachmentCollection Translate(IDataReader reader)
		{
			var y = new SolbeRix.Library.Entity.AttachmentCollection();
			// A null or closed reader yields an empty collection.
			if (reader != null && !reader.IsClosed)
			{	
				while (reader.Read()){
					var x = new SolbeRix.Library.Entity.AttachmentEntity();
                    // Columns are read by position, and idx is incremented before each check, so
                    // these lines must follow the SELECT column order. A database NULL leaves the
                    // value the new entity already holds.
                    int idx = -1;
					if (!reader.IsDBNull(++idx))  x.AttachmentId = reader.GetInt32(idx);
					if (!reader.IsDBNull(++idx))  x.InboxId = reader.GetInt32(idx);
					if (!reader.IsDBNull(++idx))  x.Name = reader.GetString(idx);
					if (!reader.IsDBNull(++idx))  x.URL = reader.GetString(idx);
					y.Add(x);
				}
			}
			return y;
		}
		#endregion
	}
}
