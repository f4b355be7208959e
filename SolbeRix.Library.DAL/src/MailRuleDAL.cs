/*
 * Maps MailRule rows to and from MailRuleEntity objects by sending parameterised SQL through a
 * DataBaseOperatorII instance. Each public method builds a parameter array, copies entity
 * properties into it by position, and passes the command to the operator. Reads go through
 * Translate, which turns reader rows into a MailRuleCollection. Update and Delete match rows by
 * JobId, so one call can affect several rules that share a job. Database exceptions are caught and
 * rethrown to the caller.
 */
using System;
using System.Data;
using System.Text;


using System.Data.SQLite;
using SolbeRix.Utility;
using SolbeRix.Library.Entity;

namespace SolbeRix.Library.DAL
{
	public class MailRuleDAL
	{
        /// <summary>
        /// Shared instance created when the type is first used; the public constructor still allows
        /// separate instances, each with its own operator.
        /// </summary>
        public static MailRuleDAL Singleton = new MailRuleDAL();

        /// <summary>
        /// Set once in the constructor and used by every query method of this instance.
        /// </summary>
        DataBaseOperatorII db;

        public MailRuleDAL()
        {
            db = new DataBaseOperatorII();
        }
    

	   public int Insert(MailRuleEntity e)
		{
			// The trailing SELECT makes the command produce the rowid of the row just inserted,
			// and that value is read back as the scalar result.
			string commandString = "INSERT INTO MailRule([RuleId], [JobId], [RuleMailFrom], [RuleMailTitle] )" +
                                    "VALUES(@RuleId, @JobId, @RuleMailFrom, @RuleMailTitle );"+
                                    "SELECT last_insert_rowid() AS RecordID";

			SQLiteParameter[] prams = new SQLiteParameter[] {
				new SQLiteParameter("@RuleId", DbType.Int32),
				new SQLiteParameter("@JobId", DbType.Int32),
				new SQLiteParameter("@RuleMailFrom", DbType.String),
				new SQLiteParameter("@RuleMailTitle", DbType.String)
			};

			// Values are assigned by a running index, so they must stay in the same order as the
			// parameter array above; reordering only one of the two binds values to the wrong
			// names.
			int iCount = 0;
            
			prams[iCount++].Value = e.RuleId;
			prams[iCount++].Value = e.JobId;
			prams[iCount++].Value = e.RuleMailFrom;
			prams[iCount++].Value = e.RuleMailTitle;
			
            try 
			{
                // A null scalar becomes "-1" so that the parse below still runs.
                object counts = db.ExecuteScalar(CommandType.Text, commandString, prams) ?? "-1";
                int returnValue;
                // Example: a rowid of 42 arrives as 42, becomes "42" and returns 42. A null
                // scalar, non-numeric text or a rowid above int.MaxValue fails the parse and
                // returns -1.
                return int.TryParse(counts.ToString(),out returnValue)?returnValue:-1;
			}
			catch(Exception sqle)
			{
				throw sqle;
			}			
		}
		
       
       public bool Update(MailRuleEntity e)
		{
			// Each column keeps its stored value when its parameter is NULL or an empty string, so
			// a null or empty RuleMailFrom or RuleMailTitle leaves that column unchanged. JobId
			// only selects the rows and is never written.
			string commandString = @"
	UPDATE MailRule SET 
		[RuleId] = IFNULL(NULLIF(@RuleId,''),[RuleId]),
		[RuleMailFrom] = IFNULL(NULLIF(@RuleMailFrom,''),[RuleMailFrom]),
		[RuleMailTitle] = IFNULL(NULLIF(@RuleMailTitle,''),[RuleMailTitle])
	WHERE [JobId] = @JobId";
           
			SQLiteParameter[] prams = new SQLiteParameter[] {
				new SQLiteParameter("@RuleId", DbType.Int32),
				new SQLiteParameter("@JobId", DbType.Int32),
				new SQLiteParameter("@RuleMailFrom", DbType.String),
				new SQLiteParameter("@RuleMailTitle", DbType.String)
			};

			int count = 0;
			prams[count++].Value = e.RuleId;
			prams[count++].Value = e.JobId;
			prams[count++].Value = e.RuleMailFrom;
			prams[count++].Value = e.RuleMailTitle;
			
			try 
			{
                // True when at least one row with the given JobId was changed; false when none
                // matched.
                return db.ExecuteNonQuery(CommandType.Text, commandString, prams) > 0;
            }
			catch(Exception sqle)
			{
				throw sqle;
			}
		}

		public bool Delete(MailRuleEntity e)
		{
            // Every row that shares the entity's JobId is removed, not only a single rule.
            string commandString = @"DELETE FROM [MailRule] WHERE [JobId] = @JobId";
            SQLiteParameter[] prams = new SQLiteParameter[] {
                new SQLiteParameter("@RuleId", DbType.Int32),
                new SQLiteParameter("@JobId", DbType.Int32),
                new SQLiteParameter("@RuleMailFrom", DbType.String),
                new SQLiteParameter("@RuleMailTitle", DbType.String)
            };

            int count = 0;
            prams[count++].Value = e.RuleId;
            prams[count++].Value = e.JobId;
            prams[count++].Value = e.RuleMailFrom;
            prams[count++].Value = e.RuleMailTitle;
			
			try 
			{
			   return db.ExecuteNonQuery(CommandType.Text, commandString, prams) > 0;
            }
			catch(Exception sqle)
			{
				throw sqle;
			}

		}
		
        public MailRuleCollection Select(MailRuleEntity e)
		{
            // There is no WHERE clause, so every MailRule row is returned.
            string sqlString = @"
	SELECT
		[RuleId],		
		[JobId],		
		[RuleMailFrom],		
		[RuleMailTitle]		
	FROM MailRule";
			
			SQLiteParameter[] prams = new SQLiteParameter[] {
				new SQLiteParameter("@RuleId", DbType.Int32),
				new SQLiteParameter("@JobId", DbType.Int32),
				new SQLiteParameter("@RuleMailFrom", DbType.String),
				new SQLiteParameter("@RuleMailTitle", DbType.String)
			};

			int count = 0;
			prams[count++].Value = e.RuleId;
			prams[count++].Value = e.JobId;
			prams[count++].Value = e.RuleMailFrom;
			prams[count++].Value = e.RuleMailTitle;
			
			try 
			{
			    // Translate reads every row before the using block disposes the reader, so the
			    // returned collection is complete.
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

		public bool Exists(string JobId)
		{
			// Only whether a row exists matters: the query yields 1 for a match and no row
			// otherwise.
			string sqlString = @"	SELECT 1 FROM MailRule WHERE JobId=@JobId";
			SQLiteParameter[] prams = new SQLiteParameter[] {
				new SQLiteParameter("@JobId", DbType.String)
			};

			int count = 0;
			prams[count++].Value = JobId;

			try 
			{
				// True when the scalar is not null, meaning at least one rule exists for the
				// JobId.
				return db.ExecuteScalar(CommandType.Text, sqlString, prams) != null;
			}
			catch(Exception sqle) 
			{
				throw sqle;
			}
		}

		private MailRuleCollection Translate(IDataReader reader)
		{
            MailRuleCollection collection = new MailRuleCollection();
			// A null or closed reader yields an empty collection instead of an exception.
			if ((reader != null) && (!reader.IsClosed))
			{
				while (reader.Read()) 
				{
					
                    MailRuleEntity e = new MailRuleEntity();
					
					// The ordinal starts at -1 and is pre-incremented, so the checks below must
					// follow the SELECT column order exactly. A NULL column leaves the entity's
					// property at its default.
					int n = -1;

					if (!reader.IsDBNull(++n))
						e.RuleId = reader.GetInt32(n);
					if (!reader.IsDBNull(++n))
						e.JobId = reader.GetInt32(n);
					if (!reader.IsDBNull(++n))
						e.RuleMailFrom = reader.GetString(n);
					if (!reader.IsDBNull(++n))
						e.RuleMailTitle = reader.GetString(n);
					
					collection.Add(e);  
				}
			}
			return collection;
		}
  }
}
