/*
 * Reads and writes NotifyLog rows as NotifyLogEntity objects, sending parameterised SQL through a
 * DataBaseOperatorII instance. Insert, Update and Delete fill a parameter array from the entity by
 * position and run one command. Select filters by ResumeId and passes the reader to Translate,
 * which builds a NotifyLogCollection. Update, Delete and Exists identify a row by NotifyId. A
 * NotifyDate equal to DateTime.MinValue is bound as NULL in every command, and database exceptions
 * are rethrown to the caller.
 */
using System;
using System.Data;
using System.Text;


using System.Data.SQLite;
using SolbeRix.Utility;
using SolbeRix.Library.Entity;

namespace SolbeRix.Library.DAL
{
	public class NotifyLogDAL
	{
        /// <summary>
        /// Shared instance built on first use of the type; the public constructor can still create
        /// more instances.
        /// </summary>
        public static NotifyLogDAL Singleton = new NotifyLogDAL();

        /// <summary>
        /// Assigned in the constructor and used by every query method of this instance.
        /// </summary>
        DataBaseOperatorII db;

        public NotifyLogDAL()
        {
            db = new DataBaseOperatorII();
        }
    

	   public int Insert(NotifyLogEntity e)
		{
			// After the insert, last_insert_rowid() returns the new row's rowid, which becomes the
			// scalar result.
			string commandString = "INSERT INTO NotifyLog([ResumeId], [NotifyType], [NotifyTitle], [NotifyText], [NotifyDate] )" +
                                    "VALUES( @ResumeId, @NotifyType, @NotifyTitle, @NotifyText, @NotifyDate );"+
                                    "SELECT last_insert_rowid() AS RecordID";

			SQLiteParameter[] prams = new SQLiteParameter[] {
				new SQLiteParameter("@ResumeId", DbType.Int32),
				new SQLiteParameter("@NotifyType", DbType.Int32),
				new SQLiteParameter("@NotifyTitle", DbType.String),
				new SQLiteParameter("@NotifyText", DbType.String),
				new SQLiteParameter("@NotifyDate", DbType.DateTime)
			};

			// The index runs in step with the parameter array, so assignments must keep the same
			// order as the parameters.
			int iCount = 0;
            
			prams[iCount++].Value = e.ResumeId;
			prams[iCount++].Value = e.NotifyType;
			prams[iCount++].Value = e.NotifyTitle;
			prams[iCount++].Value = e.NotifyText;
			// DateTime.MinValue is treated as an unset date, so the column receives NULL instead
			// of that value.
			prams[iCount++].Value = e.NotifyDate == DateTime.MinValue?(object)null:e.NotifyDate;
			
            try 
			{
                // A null scalar is replaced by "-1" so the parse below always has text to work on.
                object counts = db.ExecuteScalar(CommandType.Text, commandString, prams) ?? "-1";
                int returnValue;
                // Example: a rowid of 15 returns 15; a null scalar or text that does not parse as
                // an int returns -1.
                return int.TryParse(counts.ToString(),out returnValue)?returnValue:-1;
			}
			catch(Exception sqle)
			{
				throw sqle;
			}			
		}
		
       
       public bool Update(NotifyLogEntity e)
		{
			// IFNULL(NULLIF(p,''),col) keeps the stored value when p is NULL or an empty string.
			// Example: an entity with NotifyDate = DateTime.MinValue binds NULL, so the stored
			// date stays as it is while the other columns are written.
			string commandString = @"
	UPDATE NotifyLog SET 
		[ResumeId] = IFNULL(NULLIF(@ResumeId,''),[ResumeId]),
		[NotifyType] = IFNULL(NULLIF(@NotifyType,''),[NotifyType]),
		[NotifyTitle] = IFNULL(NULLIF(@NotifyTitle,''),[NotifyTitle]),
		[NotifyText] = IFNULL(NULLIF(@NotifyText,''),[NotifyText]),
		[NotifyDate] = IFNULL(NULLIF(@NotifyDate,''),[NotifyDate])
	WHERE [NotifyId] = @NotifyId";
           
			SQLiteParameter[] prams = new SQLiteParameter[] {
				new SQLiteParameter("@NotifyId", DbType.Int32),
				new SQLiteParameter("@ResumeId", DbType.Int32),
				new SQLiteParameter("@NotifyType", DbType.Int32),
				new SQLiteParameter("@NotifyTitle", DbType.String),
				new SQLiteParameter("@NotifyText", DbType.String),
				new SQLiteParameter("@NotifyDate", DbType.DateTime)
			};

			// NotifyId comes first in this array, so it is assigned first.
			int count = 0;
			prams[count++].Value = e.NotifyId;
			prams[count++].Value = e.ResumeId;
			prams[count++].Value = e.NotifyType;
			prams[count++].Value = e.NotifyTitle;
			prams[count++].Value = e.NotifyText;
			prams[count++].Value = e.NotifyDate == DateTime.MinValue?(object)null:e.NotifyDate;
			
			try 
			{
                // True when a row with that NotifyId existed and was updated; false when none
                // matched.
                return db.ExecuteNonQuery(CommandType.Text, commandString, prams) > 0;
            }
			catch(Exception sqle)
			{
				throw sqle;
			}
		}

		public bool Delete(NotifyLogEntity e)
		{
            // The row is chosen by NotifyId alone; the method returns true when a row was deleted.
            string commandString = @"DELETE FROM [NotifyLog] WHERE [NotifyId] = @NotifyId";
            SQLiteParameter[] prams = new SQLiteParameter[] {
                new SQLiteParameter("@NotifyId", DbType.Int32),
                new SQLiteParameter("@ResumeId", DbType.Int32),
                new SQLiteParameter("@NotifyType", DbType.Int32),
                new SQLiteParameter("@NotifyTitle", DbType.String),
                new SQLiteParameter("@NotifyText", DbType.String),
                new SQLiteParameter("@NotifyDate", DbType.DateTime)
            };

            int count = 0;
            prams[count++].Value = e.NotifyId;
            prams[count++].Value = e.ResumeId;
            prams[count++].Value = e.NotifyType;
            prams[count++].Value = e.NotifyTitle;
            prams[count++].Value = e.NotifyText;
            prams[count++].Value = e.NotifyDate == DateTime.MinValue?(object)null:e.NotifyDate;
			
			try 
			{
			   return db.ExecuteNonQuery(CommandType.Text, commandString, prams) > 0;
            }
			catch(Exception sqle)
			{
				throw sqle;
			}

		}
		
        public NotifyLogCollection Select(NotifyLogEntity e)
		{
            // When ResumeId is 0, NULLIF turns it into NULL and the test becomes [ResumeId] =
            // [ResumeId], which holds for every row whose ResumeId is not NULL. Example: ResumeId
            // 7 returns only rows for 7, while ResumeId 0 returns all rows except those with a
            // NULL ResumeId.
            string sqlString = @"
	SELECT
		[NotifyId],		
		[ResumeId],		
		[NotifyType],		
		[NotifyTitle],		
		[NotifyText],		
		[NotifyDate]		
	FROM NotifyLog
	WHERE 1 = 1 
		AND	[ResumeId] = IFNULL(NULLIF(@ResumeId,0),[ResumeId])";
			
			SQLiteParameter[] prams = new SQLiteParameter[] {
				new SQLiteParameter("@NotifyId", DbType.Int32),
				new SQLiteParameter("@ResumeId", DbType.Int32),
				new SQLiteParameter("@NotifyType", DbType.Int32),
				new SQLiteParameter("@NotifyTitle", DbType.String),
				new SQLiteParameter("@NotifyText", DbType.String),
				new SQLiteParameter("@NotifyDate", DbType.DateTime)
			};

			int count = 0;
			prams[count++].Value = e.NotifyId;
			prams[count++].Value = e.ResumeId;
			prams[count++].Value = e.NotifyType;
			prams[count++].Value = e.NotifyTitle;
			prams[count++].Value = e.NotifyText;
			prams[count++].Value = e.NotifyDate == DateTime.MinValue?(object)null:e.NotifyDate;

			try 
			{
			    // Translate consumes the whole result before the using block disposes the reader.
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

		public bool Exists(string NotifyId)
		{
			// Yields 1 when a matching row exists and no row otherwise.
			string sqlString = @"	SELECT 1 FROM NotifyLog WHERE NotifyId=@NotifyId";
			SQLiteParameter[] prams = new SQLiteParameter[] {
				new SQLiteParameter("@NotifyId", DbType.String)
			};

			int count = 0;
			prams[count++].Value = NotifyId;

			try 
			{
				// True when the scalar is not null, meaning a row with that NotifyId exists.
				return db.ExecuteScalar(CommandType.Text, sqlString, prams) != null;
			}
			catch(Exception sqle) 
			{
				throw sqle;
			}
		}

		private NotifyLogCollection Translate(IDataReader reader)
		{
            NotifyLogCollection collection = new NotifyLogCollection();
			// A null or closed reader gives back an empty collection.
			if ((reader != null) && (!reader.IsClosed))
			{
				while (reader.Read()) 
				{
					
                    NotifyLogEntity e = new NotifyLogEntity();
					
					// The ordinal is pre-incremented from -1, so the checks must follow the SELECT
					// order: NotifyId at 0 through NotifyDate at 5, which is read with
					// GetDateTime. NULL columns leave the entity's defaults.
					int n = -1;

					if (!reader.IsDBNull(++n))
						e.NotifyId = reader.GetInt32(n);
					if (!reader.IsDBNull(++n))
						e.ResumeId = reader.GetInt32(n);
					if (!reader.IsDBNull(++n))
						e.NotifyType = reader.GetInt32(n);
					if (!reader.IsDBNull(++n))
						e.NotifyTitle = reader.GetString(n);
					if (!reader.IsDBNull(++n))
						e.NotifyText = reader.GetString(n);
					if (!reader.IsDBNull(++n))
						e.NotifyDate = reader.GetDateTime(n);
					
					collection.Add(e);  
				}
			}
			return collection;
		}
  }
}
