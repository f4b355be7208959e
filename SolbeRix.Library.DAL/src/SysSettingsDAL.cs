/*
 * Stores and reads SysSettings rows as SysSettingsEntity objects, using SQL sent through a
 * DataBaseOperatorII instance. The write methods copy entity fields into a parameter array by
 * position and run a single command. Update, Delete and Exists address a row by ActionId, while
 * Select returns every row through Translate. Database exceptions are caught and rethrown to the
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
	public class SysSettingsDAL
	{
        /// <summary>
        /// Shared instance created on first use of the type; separate instances remain possible
        /// through the public constructor.
        /// </summary>
        public static SysSettingsDAL Singleton = new SysSettingsDAL();

        /// <summary>
        /// Assigned in the constructor and used by every query method of this instance.
        /// </summary>
        DataBaseOperatorII db;

        public SysSettingsDAL()
        {
            db = new DataBaseOperatorII();
        }
    

	   public int Insert(SysSettingsEntity e)
		{
			// ActionId is not among the inserted columns. The trailing SELECT returns the rowid of
			// the new row as the scalar result.
			string commandString = "INSERT INTO SysSettings([CorpName], [LinkName], [IsAccept], [SmsId], [SmsPassword] )" +
                                    "VALUES(@CorpName, @LinkName, @IsAccept, @SmsId, @SmsPassword );"+
                                    "SELECT last_insert_rowid() AS RecordID";

			SQLiteParameter[] prams = new SQLiteParameter[] {
				new SQLiteParameter("@CorpName", DbType.String),
				new SQLiteParameter("@LinkName", DbType.String),
				new SQLiteParameter("@IsAccept", DbType.Boolean),
				new SQLiteParameter("@SmsId", DbType.String),
				new SQLiteParameter("@SmsPassword", DbType.String)
			};

			// The index advances once per assignment, so the assignment order must match the
			// parameter array order.
			int iCount = 0;
            
			prams[iCount++].Value = e.CorpName;
			prams[iCount++].Value = e.LinkName;
			// IsAccept is bound with DbType.Boolean, matching the GetBoolean read in Translate.
			prams[iCount++].Value = e.IsAccept;
			prams[iCount++].Value = e.SmsId;
			prams[iCount++].Value = e.SmsPassword;
			
            try 
			{
                // A null scalar is turned into "-1" so the parse below still runs.
                object counts = db.ExecuteScalar(CommandType.Text, commandString, prams) ?? "-1";
                int returnValue;
                // Example: a rowid of 3 returns 3; a null scalar or text that is not an int
                // returns -1.
                return int.TryParse(counts.ToString(),out returnValue)?returnValue:-1;
			}
			catch(Exception sqle)
			{
				throw sqle;
			}			
		}
		
       
       public bool Update(SysSettingsEntity e)
		{
			// A column keeps its stored value when its parameter is NULL or an empty string.
			// Example: an entity whose SmsPassword is null leaves the stored password unchanged
			// while the non-empty fields are written.
			string commandString = @"
	UPDATE SysSettings SET 
		[CorpName] = IFNULL(NULLIF(@CorpName,''),[CorpName]),
		[LinkName] = IFNULL(NULLIF(@LinkName,''),[LinkName]),
		[IsAccept] = IFNULL(NULLIF(@IsAccept,''),[IsAccept]),
		[SmsId] = IFNULL(NULLIF(@SmsId,''),[SmsId]),
		[SmsPassword] = IFNULL(NULLIF(@SmsPassword,''),[SmsPassword])
	WHERE [ActionId] = @ActionId";
           
			SQLiteParameter[] prams = new SQLiteParameter[] {
				new SQLiteParameter("@CorpName", DbType.String),
				new SQLiteParameter("@LinkName", DbType.String),
				new SQLiteParameter("@IsAccept", DbType.Boolean),
				new SQLiteParameter("@SmsId", DbType.String),
				new SQLiteParameter("@SmsPassword", DbType.String),
				new SQLiteParameter("@ActionId", DbType.Int32)
			};

			// ActionId is last in this array, so it must also be assigned last.
			int count = 0;
			prams[count++].Value = e.CorpName;
			prams[count++].Value = e.LinkName;
			prams[count++].Value = e.IsAccept;
			prams[count++].Value = e.SmsId;
			prams[count++].Value = e.SmsPassword;
			prams[count++].Value = e.ActionId;
			
			try 
			{
                // True when a row with that ActionId was updated; false when none matched.
                return db.ExecuteNonQuery(CommandType.Text, commandString, prams) > 0;
            }
			catch(Exception sqle)
			{
				throw sqle;
			}
		}

		public bool Delete(SysSettingsEntity e)
		{
            // The row is chosen by ActionId only; the method returns true when a row was removed.
            string commandString = @"DELETE FROM [SysSettings] WHERE [ActionId] = @ActionId";
            SQLiteParameter[] prams = new SQLiteParameter[] {
                new SQLiteParameter("@CorpName", DbType.String),
                new SQLiteParameter("@LinkName", DbType.String),
                new SQLiteParameter("@IsAccept", DbType.Boolean),
                new SQLiteParameter("@SmsId", DbType.String),
                new SQLiteParameter("@SmsPassword", DbType.String),
                new SQLiteParameter("@ActionId", DbType.Int32)
            };

            int count = 0;
            prams[count++].Value = e.CorpName;
            prams[count++].Value = e.LinkName;
            prams[count++].Value = e.IsAccept;
            prams[count++].Value = e.SmsId;
            prams[count++].Value = e.SmsPassword;
            prams[count++].Value = e.ActionId;
			
			try 
			{
			   return db.ExecuteNonQuery(CommandType.Text, commandString, prams) > 0;
            }
			catch(Exception sqle)
			{
				throw sqle;
			}

		}
		
        public SysSettingsCollection Select(SysSettingsEntity e)
		{
            // There is no WHERE clause, so every SysSettings row is returned. ActionId is the last
            // column, which Translate relies on.
            string sqlString = @"
	SELECT
		[CorpName],		
		[LinkName],		
		[IsAccept],		
		[SmsId],		
		[SmsPassword],		
		[ActionId]
	FROM SysSettings";
			
			SQLiteParameter[] prams = new SQLiteParameter[] {
				new SQLiteParameter("@CorpName", DbType.String),
				new SQLiteParameter("@LinkName", DbType.String),
				new SQLiteParameter("@IsAccept", DbType.Boolean),
				new SQLiteParameter("@SmsId", DbType.String),
				new SQLiteParameter("@SmsPassword", DbType.String)
			};

			int count = 0;
			prams[count++].Value = e.CorpName;
			prams[count++].Value = e.LinkName;
			prams[count++].Value = e.IsAccept;
			prams[count++].Value = e.SmsId;
			prams[count++].Value = e.SmsPassword;
			
			try 
			{
			    // The reader is disposed only after Translate has copied every row into the
			    // collection.
			    using (IDataReader reader = db.ExecuteReader(CommandType.Text, sqlString, prams))
                {
                    return Translate(reader);
                }
            }
			catch(Exception sqle)
			{
				throw sqle;
			}
		}

		public bool Exists(string ActionId)
		{
			// Yields 1 when a row with that ActionId exists and no row otherwise.
			string sqlString = @"	SELECT 1 FROM SysSettings WHERE ActionId=@ActionId";
			SQLiteParameter[] prams = new SQLiteParameter[] {
				new SQLiteParameter("@ActionId", DbType.String)
			};

			int count = 0;
			prams[count++].Value = ActionId;

			try 
			{
				// True when the scalar is not null, meaning at least one matching row exists.
				return db.ExecuteScalar(CommandType.Text, sqlString, prams) != null;
			}
			catch(Exception sqle) 
			{
				throw sqle;
			}
		}

		private SysSettingsCollection Translate(IDataReader reader)
		{
            SysSettingsCollection collection = new SysSettingsCollection();
			// A null or closed reader produces an empty collection.
			if ((reader != null) && (!reader.IsClosed))
			{
				while (reader.Read()) 
				{
					
                    SysSettingsEntity e = new SysSettingsEntity();
					
					// The ordinal is pre-incremented from -1, so the checks must follow the SELECT
					// order: CorpName at 0 through ActionId at 5. A NULL column leaves the
					// entity's default value.
					int n = -1;

					if (!reader.IsDBNull(++n))
						e.CorpName = reader.GetString(n);
					if (!reader.IsDBNull(++n))
						e.LinkName = reader.GetString(n);
					if (!reader.IsDBNull(++n))
						e.IsAccept = reader.GetBoolean(n);
					if (!reader.IsDBNull(++n))
						e.SmsId = reader.GetString(n);
					if (!reader.IsDBNull(++n))
						e.SmsPassword = reader.GetString(n);
					if (!reader.IsDBNull(++n))
						e.ActionId = reader.GetInt32(n);
					
					collection.Add(e);  
				}
			}
			return collection;
		}
  }
}
