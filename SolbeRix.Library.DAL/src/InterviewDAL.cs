/*
 * Maps rows of the SQLite Interview table to and from InterviewEntity objects. Each public method
 * builds a fixed SQL text and fills a parallel SQLiteParameter array from the entity by walking an
 * index in declaration order. It then hands both to the DataBaseOperatorII held in db, which runs
 * the command. Insert reads back the new row id, Update and Delete report whether any row changed,
 * Exists checks for a row, and Select streams a reader into Translate, which builds an
 * InterviewCollection. Update and Select read a null or empty-string parameter as "keep the
 * column" or "match anything", so a partly filled entity works as a patch or a filter.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SQLite;
using SolbeRix.Library.Entity;

namespace SolbeRix.Library.DAL
{
	///<summary>
	///InterviewDAL类
	///<summary>
	public class InterviewDAL
	{	
		/// <summary>
		/// Runs every command of this class; each InterviewDAL instance creates its own in the
		/// constructor, and callers that use Singleton all share that one instance's operator.
		/// </summary>
		private SolbeRix.Utility.DataBaseOperatorII db;
		public InterviewDAL()
		{
			db = new SolbeRix.Utility.DataBaseOperatorII();
		}
		
		/// <summary>
		/// Adds one row and returns the row id that SQLite assigned, read by last_insert_rowid() in
		/// the same command text. InterviewId is not written. A null scalar is replaced by "-1",
		/// and a result that does not parse as int also gives -1; a scalar of 42 gives 42.
		/// </summary>
		public int Insert(InterviewEntity e)
		{
			string sql = @"INSERT INTO Interview([ResumeId], [Interviewer], [Interviewee], [Location], [Subject], [Start], [End], [Duration], [Description], [TimeBeforeStart], [LabelId], [StatusId], [AllDay], [SameDay], [HasReminder], [Type], [Result], [Remark], [IsInclude] )VALUES( @ResumeId, @Interviewer, @Interviewee, @Location, @Subject, @Start, @End, @Duration, @Description, @TimeBeforeStart, @LabelId, @StatusId, @AllDay, @SameDay, @HasReminder, @Type, @Result, @Remark, @IsInclude );SELECT last_insert_rowid() AS RecordID";
			
			SQLiteParameter[] parameters = {
				new SQLiteParameter("@ResumeId", DbType.Int32),		
				new SQLiteParameter("@Interviewer", DbType.String),		
				new SQLiteParameter("@Interviewee", DbType.String),		
				new SQLiteParameter("@Location", DbType.String),		
				new SQLiteParameter("@Subject", DbType.String),		
				new SQLiteParameter("@Start", DbType.DateTime),		
				new SQLiteParameter("@End", DbType.DateTime),		
				new SQLiteParameter("@Duration", DbType.String),		
				new SQLiteParameter("@Description", DbType.String),		
				new SQLiteParameter("@TimeBeforeStart", DbType.Int32),		
				new SQLiteParameter("@LabelId", DbType.Int32),		
				new SQLiteParameter("@StatusId", DbType.Int32),		
				new SQLiteParameter("@AllDay", DbType.Boolean),		
				new SQLiteParameter("@SameDay", DbType.Boolean),		
				new SQLiteParameter("@HasReminder", DbType.Boolean),		
				new SQLiteParameter("@Type", DbType.String),		
				new SQLiteParameter("@Result", DbType.String),		
				new SQLiteParameter("@Remark", DbType.String),		
				new SQLiteParameter("@IsInclude", DbType.Boolean)
			};
			// The index walks the array in declaration order, so each assignment must sit in the
			// same position as its parameter above; adding a parameter without a matching line
			// here shifts every later value onto the wrong name.
			int i = 0;
			parameters[i++].Value = e.ResumeId;
			parameters[i++].Value = e.Interviewer;
			parameters[i++].Value = e.Interviewee;
			parameters[i++].Value = e.Location;
			parameters[i++].Value = e.Subject;
			// DateTime.MinValue counts as "no time set" and is bound as null instead of the
			// year-one date.
			parameters[i++].Value = e.Start == DateTime.MinValue ? null : (object)e.Start;
			parameters[i++].Value = e.End == DateTime.MinValue ? null : (object)e.End;
			parameters[i++].Value = e.Duration;
			parameters[i++].Value = e.Description;
			parameters[i++].Value = e.TimeBeforeStart;
			parameters[i++].Value = e.LabelId;
			parameters[i++].Value = e.StatusId;
			parameters[i++].Value = e.AllDay;
			parameters[i++].Value = e.SameDay;
			parameters[i++].Value = e.HasReminder;
			parameters[i++].Value = e.Type;
			parameters[i++].Value = e.Result;
			parameters[i++].Value = e.Remark;
			parameters[i++].Value = e.IsInclude;
			try
			{
				object result = db.ExecuteScalar(CommandType.Text, sql, parameters) ?? "-1";
				int reval;
				return int.TryParse(result.ToString(), out reval) ? reval : -1;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public bool Update(InterviewEntity e)
		{
			string sql = @"
	UPDATE Interview SET 
		[ResumeId] = IFNULL(NULLIF(@ResumeId,''),[ResumeId]),
		[Interviewer] = IFNULL(NULLIF(@Interviewer,''),[Interviewer]),
		[Interviewee] = IFNULL(NULLIF(@Interviewee,''),[Interviewee]),
		[Location] = IFNULL(NULLIF(@Location,''),[Location]),
		[Subject] = IFNULL(NULLIF(@Subject,''),[Subject]),
		[Start] = IFNULL(NULLIF(@Start,''),[Start]),
		[End] = IFNULL(NULLIF(@End,''),[End]),
		[Duration] = IFNULL(NULLIF(@Duration,''),[Duration]),
		[Description] = IFNULL(NULLIF(@Description,''),[Description]),
		[TimeBeforeStart] = IFNULL(NULLIF(@TimeBeforeStart,''),[TimeBeforeStart]),
		[LabelId] = IFNULL(NULLIF(@LabelId,''),[LabelId]),
		[StatusId] = IFNULL(NULLIF(@StatusId,''),[StatusId]),
		[AllDay] = IFNULL(NULLIF(@AllDay,''),[AllDay]),
		[SameDay] = IFNULL(NULLIF(@SameDay,''),[SameDay]),
		[HasReminder] = IFNULL(NULLIF(@HasReminder,''),[HasReminder]),
		[Type] = IFNULL(NULLIF(@Type,''),[Type]),
		[Result] = IFNULL(NULLIF(@Result,''),[Result]),
		[Remark] = IFNULL(NULLIF(@Remark,''),[Remark]),
		[IsInclude] = IFNULL(NULLIF(@IsInclude,''),[IsInclude])
	WHERE [InterviewId] = @InterviewId"
			;
			
			// Parameters are matched by name, so @InterviewId coming first here but last in the
			// SQL text is fine; only the value assignments below must follow this array's order.
			SQLiteParameter[] parameters = {
					new SQLiteParameter("@InterviewId", DbType.Int32),
					new SQLiteParameter("@ResumeId", DbType.Int32),
					new SQLiteParameter("@Interviewer", DbType.String),
					new SQLiteParameter("@Interviewee", DbType.String),
					new SQLiteParameter("@Location", DbType.String),
					new SQLiteParameter("@Subject", DbType.String),
					new SQLiteParameter("@Start", DbType.DateTime),
					new SQLiteParameter("@End", DbType.DateTime),
					new SQLiteParameter("@Duration", DbType.String),
					new SQLiteParameter("@Description", DbType.String),
					new SQLiteParameter("@TimeBeforeStart", DbType.Int32),
					new SQLiteParameter("@LabelId", DbType.Int32),
					new SQLiteParameter("@StatusId", DbType.Int32),
					new SQLiteParameter("@AllDay", DbType.Boolean),
					new SQLiteParameter("@SameDay", DbType.Boolean),
					new SQLiteParameter("@HasReminder", DbType.Boolean),
					new SQLiteParameter("@Type", DbType.String),
					new SQLiteParameter("@Result", DbType.String),
					new SQLiteParameter("@Remark", DbType.String),
					new SQLiteParameter("@IsInclude", DbType.Boolean)
			};

			// InterviewId takes slot 0 because this array declares it first, so every later field
			// sits one slot further on than in Insert.
			int i = 0;
			parameters[i++].Value = e.InterviewId;
			parameters[i++].Value = e.ResumeId;
			parameters[i++].Value = e.Interviewer;
			parameters[i++].Value = e.Interviewee;
			parameters[i++].Value = e.Location;
			parameters[i++].Value = e.Subject;
			parameters[i++].Value = e.Start == DateTime.MinValue ? null : (object)e.Start;
			parameters[i++].Value = e.End == DateTime.MinValue ? null : (object)e.End;
			parameters[i++].Value = e.Duration;
			parameters[i++].Value = e.Description;
			parameters[i++].Value = e.TimeBeforeStart;
			parameters[i++].Value = e.LabelId;
			parameters[i++].Value = e.StatusId;
			parameters[i++].Value = e.AllDay;
			parameters[i++].Value = e.SameDay;
			parameters[i++].Value = e.HasReminder;
			parameters[i++].Value = e.Type;
			parameters[i++].Value = e.Result;
			parameters[i++].Value = e.Remark;
			parameters[i++].Value = e.IsInclude;
			try
			{
				// An InterviewId with no matching row affects 0 rows and so gives false.
				return db.ExecuteNonQuery(CommandType.Text, sql, parameters) > 0 ;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public bool Delete(InterviewEntity e)
		{
			string sql = "DELETE FROM [Interview] WHERE [InterviewId] = @InterviewId";
			SQLiteParameter[] parameters = { 
					new SQLiteParameter("@InterviewId", DbType.Int32),
					new SQLiteParameter("@ResumeId", DbType.Int32),
					new SQLiteParameter("@Interviewer", DbType.String),
					new SQLiteParameter("@Interviewee", DbType.String),
					new SQLiteParameter("@Location", DbType.String),
					new SQLiteParameter("@Subject", DbType.String),
					new SQLiteParameter("@Start", DbType.DateTime),
					new SQLiteParameter("@End", DbType.DateTime),
					new SQLiteParameter("@Duration", DbType.String),
					new SQLiteParameter("@Description", DbType.String),
					new SQLiteParameter("@TimeBeforeStart", DbType.Int32),
					new SQLiteParameter("@LabelId", DbType.Int32),
					new SQLiteParameter("@StatusId", DbType.Int32),
					new SQLiteParameter("@AllDay", DbType.Boolean),
					new SQLiteParameter("@SameDay", DbType.Boolean),
					new SQLiteParameter("@HasReminder", DbType.Boolean),
					new SQLiteParameter("@Type", DbType.String),
					new SQLiteParameter("@Result", DbType.String),
					new SQLiteParameter("@Remark", DbType.String),
					new SQLiteParameter("@IsInclude", DbType.Boolean)
			};
			int i = 0;
			parameters[i++].Value = e.InterviewId;
			parameters[i++].Value = e.ResumeId;
			parameters[i++].Value = e.Interviewer;
			parameters[i++].Value = e.Interviewee;
			parameters[i++].Value = e.Location;
			parameters[i++].Value = e.Subject;
			parameters[i++].Value = e.Start == DateTime.MinValue ? null : (object)e.Start;
			parameters[i++].Value = e.End == DateTime.MinValue ? null : (object)e.End;
			parameters[i++].Value = e.Duration;
			parameters[i++].Value = e.Description;
			parameters[i++].Value = e.TimeBeforeStart;
			parameters[i++].Value = e.LabelId;
			parameters[i++].Value = e.StatusId;
			parameters[i++].Value = e.AllDay;
			parameters[i++].Value = e.SameDay;
			parameters[i++].Value = e.HasReminder;
			parameters[i++].Value = e.Type;
			parameters[i++].Value = e.Result;
			parameters[i++].Value = e.Remark;
			parameters[i++].Value = e.IsInclude;
			try
			{
				return db.ExecuteNonQuery(CommandType.Text, sql , parameters) > 0 ;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public InterviewCollection Select(InterviewEntity e)
		{
			string sql = @"
	SELECT
		[InterviewId],		
		[ResumeId],		
		[Interviewer],		
		[Interviewee],		
		[Location],		
		[Subject],		
		[Start],		
		[End],		
		[Duration],		
		[Description],		
		[TimeBeforeStart],		
		[LabelId],		
		[StatusId],		
		[AllDay],		
		[SameDay],		
		[HasReminder],		
		[Type],		
		[Result],		
		[Remark],		
		[IsInclude]		
	FROM Interview
	WHERE 1 = 1 
		AND	[ResumeId] = IFNULL(NULLIF(@ResumeId,''),[ResumeId])
		AND	[Interviewer] = IFNULL(NULLIF(@Interviewer,''),[Interviewer])
		AND	[Interviewee] = IFNULL(NULLIF(@Interviewee,''),[Interviewee])
		AND	[Location] = IFNULL(NULLIF(@Location,''),[Location])
		AND	[Subject] = IFNULL(NULLIF(@Subject,''),[Subject])
		AND	[Start] = IFNULL(NULLIF(@Start,''),[Start])
		AND	[End] = IFNULL(NULLIF(@End,''),[End])
		AND	[Duration] = IFNULL(NULLIF(@Duration,''),[Duration])
		AND	[Description] = IFNULL(NULLIF(@Description,''),[Description])
		AND	[TimeBeforeStart] = IFNULL(NULLIF(@TimeBeforeStart,''),[TimeBeforeStart])
		AND	[LabelId] = IFNULL(NULLIF(@LabelId,''),[LabelId])
		AND	[StatusId] = IFNULL(NULLIF(@StatusId,''),[StatusId])
		AND	[AllDay] = IFNULL(NULLIF(@AllDay,''),[AllDay])
		AND	[SameDay] = IFNULL(NULLIF(@SameDay,''),[SameDay])
		AND	[HasReminder] = IFNULL(NULLIF(@HasReminder,''),[HasReminder])
		AND	[Type] = IFNULL(NULLIF(@Type,''),[Type])
		AND	[Result] = IFNULL(NULLIF(@Result,''),[Result])
		AND	[Remark] = IFNULL(NULLIF(@Remark,''),[Remark])
		AND	[IsInclude] = IFNULL(NULLIF(@IsInclude,''),[IsInclude])
";
			// The names must match the @ names in the SQL text, and this array's order must match
			// the assignments below.
			SQLiteParameter[] parameters = { 
					new SQLiteParameter("@InterviewId", DbType.Int32),
					new SQLiteParameter("@ResumeId", DbType.Int32),
					new SQLiteParameter("@Interviewer", DbType.String),
					new SQLiteParameter("@Interviewee", DbType.String),
					new SQLiteParameter("@Location", DbType.String),
					new SQLiteParameter("@Subject", DbType.String),
					new SQLiteParameter("@Start", DbType.DateTime),
					new SQLiteParameter("@End", DbType.DateTime),
					new SQLiteParameter("@Duration", DbType.String),
					new SQLiteParameter("@Description", DbType.String),
					new SQLiteParameter("@TimeBeforeStart", DbType.Int32),
					new SQLiteParameter("@LabelId", DbType.Int32),
					new SQLiteParameter("@StatusId", DbType.Int32),
					new SQLiteParameter("@AllDay", DbType.Boolean),
					new SQLiteParameter("@SameDay", DbType.Boolean),
					new SQLiteParameter("@HasReminder", DbType.Boolean),
					new SQLiteParameter("@Type", DbType.String),
					new SQLiteParameter("@Result", DbType.String),
					new SQLiteParameter("@Remark", DbType.String),
					new SQLiteParameter("@IsInclude", DbType.Boolean)
			};
			int i = 0;
			parameters[i++].Value = e.InterviewId;
			parameters[i++].Value = e.ResumeId;
			parameters[i++].Value = e.Interviewer;
			parameters[i++].Value = e.Interviewee;
			parameters[i++].Value = e.Location;
			parameters[i++].Value = e.Subject;
			// A MinValue Start or End is bound as null, so it places no limit on time.
			parameters[i++].Value = e.Start == DateTime.MinValue ? null : (object)e.Start;
			parameters[i++].Value = e.End == DateTime.MinValue ? null : (object)e.End;
			parameters[i++].Value = e.Duration;
			parameters[i++].Value = e.Description;
			parameters[i++].Value = e.TimeBeforeStart;
			parameters[i++].Value = e.LabelId;
			parameters[i++].Value = e.StatusId;
			parameters[i++].Value = e.AllDay;
			parameters[i++].Value = e.SameDay;
			parameters[i++].Value = e.HasReminder;
			parameters[i++].Value = e.Type;
			parameters[i++].Value = e.Result;
			parameters[i++].Value = e.Remark;
			parameters[i++].Value = e.IsInclude;
			try
			{
				// The reader is disposed as soon as Translate returns, so Translate has to read
				// every row before this block ends.
				using(IDataReader reader = db.ExecuteReader(CommandType.Text, sql , parameters))
				{
					return Translate(reader);
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The id is taken and bound as a string. The result is true only when the query returns
		/// a row.
		/// </summary>
		public bool Exists(string InterviewId)
		{
			string sql = @"	SELECT 1 FROM Interview WHERE InterviewId=@InterviewId";
			SQLiteParameter[] parameters = { 
					new SQLiteParameter("@InterviewId", DbType.String)
			};
			int i = 0;
			parameters[i++].Value = InterviewId;
			try
			{
				return db.ExecuteScalar(CommandType.Text, sql , parameters) != null ;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		///<summary>
		///翻译InterviewCollection实体类
		///<summary>
		private InterviewCollection Translate(IDataReader reader)
		{
			// A null or closed reader yields an empty collection rather than an error.
			InterviewCollection collection = new InterviewCollection();
			if (reader != null && !reader.IsClosed)
			{
				while (reader.Read())
				{
					InterviewEntity temp = new InterviewEntity();
					// Starting at -1 and pre-incrementing gives ordinal 0 to the first column, so
					// these reads must follow the SELECT list in Select: InterviewId is ordinal 0
					// and IsInclude is 19.
					int i = -1;
					// A NULL column skips the assignment and leaves whatever value a new
					// InterviewEntity starts with.
					if(!reader.IsDBNull(++i)) temp.InterviewId = reader.GetInt32(i);
					if(!reader.IsDBNull(++i)) temp.ResumeId = reader.GetInt32(i);
					if(!reader.IsDBNull(++i)) temp.Interviewer = reader.GetString(i);
					if(!reader.IsDBNull(++i)) temp.Interviewee = reader.GetString(i);
					if(!reader.IsDBNull(++i)) temp.Location = reader.GetString(i);
					if(!reader.IsDBNull(++i)) temp.Subject = reader.GetString(i);
					if(!reader.IsDBNull(++i)) temp.Start = reader.GetDateTime(i);
					if(!reader.IsDBNull(++i)) temp.End = reader.GetDateTime(i);
					if(!reader.IsDBNull(++i)) temp.Duration = reader.GetString(i);
					if(!reader.IsDBNull(++i)) temp.Description = reader.GetString(i);
					if(!reader.IsDBNull(++i)) temp.TimeBeforeStart = reader.GetInt32(i);
					if(!reader.IsDBNull(++i)) temp.LabelId = reader.GetInt32(i);
					if(!reader.IsDBNull(++i)) temp.StatusId = reader.GetInt32(i);
					if(!reader.IsDBNull(++i)) temp.AllDay = reader.GetBoolean(i);
					if(!reader.IsDBNull(++i)) temp.SameDay = reader.GetBoolean(i);
					if(!reader.IsDBNull(++i)) temp.HasReminder = reader.GetBoolean(i);
					if(!reader.IsDBNull(++i)) temp.Type = reader.GetString(i);
					if(!reader.IsDBNull(++i)) temp.Result = reader.GetString(i);
					if(!reader.IsDBNull(++i)) temp.Remark = reader.GetString(i);
					if(!reader.IsDBNull(++i)) temp.IsInclude = reader.GetBoolean(i);
					// Every row read becomes its own new entity, so entries in the collection
					// never share an instance.
					collection.Add(temp);
				}
			}
			return collection;
		}
            
        /// <summary>
        /// Created once when the class is first used; as a public static field it can also be
        /// replaced by callers.
        /// </summary>
        public static InterviewDAL Singleton = new InterviewDAL();
	}
}
