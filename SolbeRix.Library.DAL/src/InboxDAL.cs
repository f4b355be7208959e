/*
 * Maps the Inbox table of a SQLite database to InboxEntity objects. Insert, Update, Delete and
 * Exists each build parameterised SQL and hand it to the DataBaseOperatorII held in db. Select
 * runs a query whose reader Translate turns into an InboxCollection. Every method fills its
 * parameter array by position, so the order of Value assignments has to follow the order the
 * parameters were declared in. DateTime.MinValue on an entity is treated as no date and is sent as
 * null, and exceptions from the database layer pass on to the caller.
 */
using System;
using System.Text;

using System.Data;
using System.Data.SQLite;

using SolbeRix.Utility;
using SolbeRix.Library.Entity;

namespace SolbeRix.Library.DAL
{
    public class InboxDAL
    {
        /// <summary>
        /// Command runner used by every method; each InboxDAL instance creates its own in the
        /// constructor, so Singleton and any instance made with new do not share it.
        /// </summary>
        DataBaseOperatorII db;
        /// <summary>
        /// Shared instance built when the type is first used; the constructor stays public, so
        /// callers may still create their own.
        /// </summary>
        public static InboxDAL Singleton = new InboxDAL();
        public InboxDAL()
        {
            db = new DataBaseOperatorII();
        }

        #region public int Insert(InboxEntity e)
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="e">实体类</param>
        /// <returns>新插入记录的Id,失败返回-1.</returns>
        public int Insert(InboxEntity e)
        {
            // Two statements run in one command: the INSERT, then SELECT last_insert_rowid(),
            // whose single value is what ExecuteScalar hands back as the new InboxId.
            string sql = @"INSERT INTO Inbox([Type], [AccountId], [To], [From], [Cc], [Bcc], [Subject], [HtmlBody], [MessageID], [Size], [CreateDate], [Priority] )VALUES( @Type, @AccountId, @To, @From, @Cc, @Bcc, @Subject, @HtmlBody, @MessageID, @Size, @CreateDate, @Priority );SELECT last_insert_rowid() AS RecordID";

            SQLiteParameter[] parameters ={
                    new SQLiteParameter("@Type",DbType.Int32),
					new SQLiteParameter("@AccountId",DbType.Int32),
					new SQLiteParameter("@To",DbType.String),
					new SQLiteParameter("@From",DbType.String),
					new SQLiteParameter("@Cc",DbType.String),
					new SQLiteParameter("@Bcc",DbType.String),
					new SQLiteParameter("@Subject",DbType.String),
					new SQLiteParameter("@HtmlBody",DbType.String),
					new SQLiteParameter("@MessageID",DbType.String),
					new SQLiteParameter("@Size",DbType.Int32),
					new SQLiteParameter("@CreateDate",DbType.DateTime),
					new SQLiteParameter("@Priority",DbType.Int32)
                    };

            // i walks the array in declaration order, so adding a column means adding its
            // parameter and its assignment at the same position.
            int i = 0;
            parameters[i++].Value = e.Type;
            parameters[i++].Value = e.AccountId;
            parameters[i++].Value = e.To;
            parameters[i++].Value = e.From;
            parameters[i++].Value = e.Cc;
            parameters[i++].Value = e.Bcc;
            parameters[i++].Value = e.Subject;
            parameters[i++].Value = e.HtmlBody;
            parameters[i++].Value = e.MessageID;
            parameters[i++].Value = e.Size;
            // DateTime.MinValue is the entity's unset date; it is sent as null so the column gets
            // no value instead of year 1.
            parameters[i++].Value = e.CreateDate == DateTime.MinValue ? null : (object)e.CreateDate;
            parameters[i++].Value = e.Priority;

            // Stays -1 unless a parsable id comes back.
            int id = -1;
            try
            {
                // 1.1返回新插入的Id值
                object objId = db.ExecuteScalar(CommandType.Text, sql, parameters) ?? "-1";
                int intId;
                // The rowid arrives as an object, and ToString plus int.TryParse turns it into an
                // int, for example 42 becomes 42. A null result (replaced by "-1" above), text
                // that does not parse, or a rowid beyond int range leaves id at -1.
                if (int.TryParse(objId.ToString(), out intId))
                {
                    id = intId;
                }
            }
            catch (Exception ex) { throw ex; }
            return id;
        }
        #endregion

        #region public bool Update(InboxEntity e)
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="e">实体类</param>
        /// <returns>有记录被更新则返回True.</returns>
        public bool Update(InboxEntity e)
        {
            // Each SET uses IFNULL(NULLIF(@p,''),[col]), so a null or empty-string parameter
            // becomes NULL and the column keeps its stored value. Callers thus update only the
            // fields they fill in: Subject = "" leaves the old subject, while Subject = "Hi"
            // writes Hi. A text column therefore cannot be emptied through this method.
            string sql = @"
	UPDATE Inbox SET 
		[Type] = IFNULL(NULLIF(@Type,''),[Type]),
		[AccountId] = IFNULL(NULLIF(@AccountId,''),[AccountId]),
		[To] = IFNULL(NULLIF(@To,''),[To]),
		[From] = IFNULL(NULLIF(@From,''),[From]),
		[Cc] = IFNULL(NULLIF(@Cc,''),[Cc]),
		[Bcc] = IFNULL(NULLIF(@Bcc,''),[Bcc]),
		[Subject] = IFNULL(NULLIF(@Subject,''),[Subject]),
		[HtmlBody] = IFNULL(NULLIF(@HtmlBody,''),[HtmlBody]),
		[MessageID] = IFNULL(NULLIF(@MessageID,''),[MessageID]),
		[Size] = IFNULL(NULLIF(@Size,''),[Size]),
		[CreateDate] = IFNULL(NULLIF(@CreateDate,''),[CreateDate]),
		[Priority] = IFNULL(NULLIF(@Priority,''),[Priority])
	WHERE [InboxId] = @InboxId";

            SQLiteParameter[] parameters ={
                    new SQLiteParameter("@InboxId" ,DbType.Int32),
					new SQLiteParameter("@Type" ,DbType.Int32),
					new SQLiteParameter("@AccountId" ,DbType.Int32),
					new SQLiteParameter("@To" ,DbType.String),
					new SQLiteParameter("@From" ,DbType.String),
					new SQLiteParameter("@Cc" ,DbType.String),
					new SQLiteParameter("@Bcc" ,DbType.String),
					new SQLiteParameter("@Subject" ,DbType.String),
					new SQLiteParameter("@HtmlBody" ,DbType.String),
					new SQLiteParameter("@MessageID" ,DbType.String),
					new SQLiteParameter("@Size" ,DbType.Int32),
					new SQLiteParameter("@CreateDate" ,DbType.DateTime),
					new SQLiteParameter("@Priority" ,DbType.Int32)
                    };

            int i = 0;
            parameters[i++].Value = e.InboxId;
            parameters[i++].Value = e.Type;
            parameters[i++].Value = e.AccountId;
            parameters[i++].Value = e.To;
            parameters[i++].Value = e.From;
            parameters[i++].Value = e.Cc;
            parameters[i++].Value = e.Bcc;
            parameters[i++].Value = e.Subject;
            // A null HtmlBody becomes an empty string, which NULLIF then maps back to NULL, so the
            // stored body is kept.
            parameters[i++].Value = e.HtmlBody ?? "";
            parameters[i++].Value = e.MessageID;
            parameters[i++].Value = e.Size;
            // An unset date becomes null here and, through IFNULL, leaves CreateDate unchanged.
            parameters[i++].Value = e.CreateDate == DateTime.MinValue ? null : (object)e.CreateDate;
            parameters[i++].Value = e.Priority;


            try
            {
                // True when at least one row matched @InboxId; an InboxId with no row gives false
                // rather than an error.
                return db.ExecuteNonQuery(CommandType.Text, sql, parameters) > 0;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region public bool Delete(InboxEntity e)
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="e">实体类</param>
        /// <returns>有记录被删除则返回True.</returns>
        public bool Delete(InboxEntity e)
        {
            // The row is matched on e.InboxId alone; the other entity fields play no part in which
            // row is removed.
            string sql = "DELETE FROM [Inbox] WHERE [InboxId] = @InboxId";
            SQLiteParameter[] parameters ={
                    new SQLiteParameter("@InboxId" ,DbType.Int32),
					new SQLiteParameter("@Type" ,DbType.Int32),
					new SQLiteParameter("@AccountId" ,DbType.Int32),
					new SQLiteParameter("@To" ,DbType.String),
					new SQLiteParameter("@From" ,DbType.String),
					new SQLiteParameter("@Cc" ,DbType.String),
					new SQLiteParameter("@Bcc" ,DbType.String),
					new SQLiteParameter("@Subject" ,DbType.String),
					new SQLiteParameter("@HtmlBody" ,DbType.String),
					new SQLiteParameter("@MessageID" ,DbType.String),
					new SQLiteParameter("@Size" ,DbType.Int32),
					new SQLiteParameter("@CreateDate" ,DbType.DateTime),
					new SQLiteParameter("@Priority" ,DbType.Int32)
                    };

            int i = 0;
            parameters[i++].Value = e.InboxId;
            parameters[i++].Value = e.Type;
            parameters[i++].Value = e.AccountId;
            parameters[i++].Value = e.To;
            parameters[i++].Value = e.From;
            parameters[i++].Value = e.Cc;
            parameters[i++].Value = e.Bcc;
            parameters[i++].Value = e.Subject;
            parameters[i++].Value = e.HtmlBody;
            parameters[i++].Value = e.MessageID;
            parameters[i++].Value = e.Size;
            parameters[i++].Value = e.CreateDate == DateTime.MinValue ? null : (object)e.CreateDate;
            parameters[i++].Value = e.Priority;


            try
            {
                // Returns false when no row has that InboxId.
                return db.ExecuteNonQuery(CommandType.Text, sql, parameters) > 0;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region public InboxCollection Select(InboxEntity e)
        /// <summary>
        /// 查找数据的方法
        /// </summary>
        public InboxCollection Select(InboxEntity e)
        {
            // The query has no WHERE clause, so every Inbox row is returned whatever the entity
            // holds. The column order here is the ordinal order Translate reads, so both must
            // change together.
            string sql = @"
	SELECT
		[InboxId],		
		[Type],		
		[AccountId],		
		[To],		
		[From],		
		[Cc],		
		[Bcc],		
		[Subject],		
		[HtmlBody],		
		[MessageID],		
		[Size],		
		[CreateDate],		
		[Priority]		
	FROM Inbox";
            SQLiteParameter[] parameters ={
                    new SQLiteParameter("@InboxId" ,DbType.Int32),
					new SQLiteParameter("@Type" ,DbType.Int32),
					new SQLiteParameter("@AccountId" ,DbType.Int32),
					new SQLiteParameter("@To" ,DbType.String),
					new SQLiteParameter("@From" ,DbType.String),
					new SQLiteParameter("@Cc" ,DbType.String),
					new SQLiteParameter("@Bcc" ,DbType.String),
					new SQLiteParameter("@Subject" ,DbType.String),
					new SQLiteParameter("@HtmlBody" ,DbType.String),
					new SQLiteParameter("@MessageID" ,DbType.String),
					new SQLiteParameter("@Size" ,DbType.Int32),
					new SQLiteParameter("@CreateDate" ,DbType.DateTime),
					new SQLiteParameter("@Priority" ,DbType.Int32)
                    };

            int i = 0;
            parameters[i++].Value = e.InboxId;
            parameters[i++].Value = e.Type;
            parameters[i++].Value = e.AccountId;
            parameters[i++].Value = e.To;
            parameters[i++].Value = e.From;
            parameters[i++].Value = e.Cc;
            parameters[i++].Value = e.Bcc;
            parameters[i++].Value = e.Subject;
            parameters[i++].Value = e.HtmlBody;
            parameters[i++].Value = e.MessageID;
            parameters[i++].Value = e.Size;
            parameters[i++].Value = e.CreateDate == DateTime.MinValue ? null : (object)e.CreateDate;
            parameters[i++].Value = e.Priority;

            try
            {
                // The using block closes the reader only after Translate has read every row into
                // the collection, so the returned entities do not depend on the open reader.
                using (IDataReader reader = db.ExecuteReader(CommandType.Text, sql, parameters))
                {
                    return Translate(reader);
                }
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion
        #region public bool Exists(string InboxId)
        /// <summary>
        /// 检查指定的InboxId在数据库中是否存在
        /// </summary>
        /// <param name="InboxId">记录Id</param>
        /// <returns>存在则返回True,否则返回False.</returns>
        public bool Exists(string InboxId)
        {

            // Yields the constant 1 when a row matches and no row otherwise.
            string sql = @"	SELECT 1 FROM Inbox WHERE InboxId=@InboxId";
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@InboxId",DbType.String)
                                          };

            int i = 0;
            parameters[i++].Value = InboxId;

            try
            {
                object result = db.ExecuteScalar(CommandType.Text, sql, parameters);
                // ExecuteScalar returns the first column of the first row, so a missing row shows
                // up as null; DBNull is checked as well.
                return result != null && result != DBNull.Value;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion 检查记录是否已经存在函数结束

        #region private InboxCollection Translate(IDataReader reader)...
        /// <summary>
        /// Copies each reader row into a new InboxEntity, reading columns by ordinal in the order
        /// of Select's column list. A null or closed reader, or one with no rows, gives an empty
        /// collection.
        /// </summary>
        private InboxCollection Translate(IDataReader reader)
        {
            InboxCollection entitys = new InboxCollection();
            if (reader != null && !reader.IsClosed)
            {
                while (reader.Read())
                {
                    InboxEntity models = new InboxEntity();
                    // Starts at -1 because every check pre-increments, so the first column read is
                    // ordinal 0 (InboxId) and the last is 12 (Priority).
                    int i = -1;
                    // A NULL column is skipped and the entity keeps its initial value; the ++i
                    // still runs, so later columns stay aligned.
                    if (!reader.IsDBNull(++i))
                    {
                        models.InboxId = reader.GetInt32(i);
                    }
                    if (!reader.IsDBNull(++i))
                    {
                        models.Type = reader.GetInt32(i);
                    }
                    if (!reader.IsDBNull(++i))
                    {
                        models.AccountId = reader.GetInt32(i);
                    }
                    if (!reader.IsDBNull(++i))
                    {
                        models.To = reader.GetString(i);
                    }
                    if (!reader.IsDBNull(++i))
                    {
                        models.From = reader.GetString(i);
                    }
                    if (!reader.IsDBNull(++i))
                    {
                        models.Cc = reader.GetString(i);
                    }
                    if (!reader.IsDBNull(++i))
                    {
                        models.Bcc = reader.GetString(i);
                    }
                    if (!reader.IsDBNull(++i))
                    {
                        models.Subject = reader.GetString(i);
                    }
                    if (!reader.IsDBNull(++i))
                    {
                        models.HtmlBody = reader.GetString(i);
                    }
                    if (!reader.IsDBNull(++i))
                    {
                        models.MessageID = reader.GetString(i);
                    }
                    if (!reader.IsDBNull(++i))
                    {
                        models.Size = reader.GetInt32(i);
                    }
                    if (!reader.IsDBNull(++i))
                    {
                        // Rows inserted with an unset date hold NULL here and are skipped, so the
                        // entity's own initial CreateDate stays.
                        models.CreateDate = reader.GetDateTime(i);
                    }
                    if (!reader.IsDBNull(++i))
                    {
                        models.Priority = reader.GetInt32(i);
                    }
                    // Each row becomes its own entity, added in reader order.
                    entitys.Add(models);
                }
            }
            return entitys;
        }
        #endregion
    }
}
