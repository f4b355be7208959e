/*
 * Maps rows of the SQLite Resume table to ResumeEntity objects and back, through parameterized SQL
 * run by a DataBaseOperatorII. Insert, Update, Delete and Select each build the same ordered
 * parameter array and fill it from the entity by a running index, so the order of the declarations
 * and of the assignments must stay in step. Update and Select share one pattern,
 * IFNULL(NULLIF(@p,''),[col]), which turns a null or empty-string value into "leave this column
 * alone" or "match anything". Select passes its reader to Translate, which reads columns by
 * position and so depends on the order of the SELECT list. Exists checks a single id.
 */
using System;
using System.Data;
using System.Data.SQLite;

using SolbeRix.Library.Entity;
using SolbeRix.Utility;

namespace SolbeRix.Library.DAL {
	/// <summary>
	/// 简历数据访问类
	/// </summary>
	public class ResumeDAL {

		#region 全局变量
		/// <summary>
		/// Shared instance built when the class is first used; the constructor stays public, so
		/// further instances with their own database operator can also be created.
		/// </summary>
		public static ResumeDAL Singleton = new ResumeDAL();
		/// <summary>
		/// Runs every statement in this class; created per instance in the constructor and never
		/// replaced afterwards.
		/// </summary>
		private DataBaseOperatorII db;
		#endregion

		#region 构造函数
		/// <summary>
		/// Each instance gets its own DataBaseOperatorII, so the shared Singleton and any other
		/// instance do not share this field.
		/// </summary>
		public ResumeDAL() {
            db = new DataBaseOperatorII();
		}
		#endregion
		
		#region 基础方法
		/// <summary>
		/// 新增
		/// </summary>
		public int Insert( ResumeEntity e ) {
            // The statement is two commands in one batch: the INSERT, then a SELECT of
            // last_insert_rowid(), so the scalar result is the rowid given to the new row rather
            // than an affected-row count. ResumeId is not in the column list, so the database
            // supplies it.
            string sql = "INSERT INTO Resume([JobId], [SourceId], [SourceName], [PhaseId], [PhaseName], [ResumeTilte], [Round], [InterviewResult], [IsRead], [CreateDate], [Name], [Gender], [PreviousJob], [Birthday], [CurrCity], [SchoolName], [MajorName], [JobName], [Degree], [Mobile], [Tel], [Marry], [Polity], [Email], [WorkAge], [Experience], [Education], [SelfValue], [ResumeFullText], [Remark], [MailRecriveTime], [ChangeTime], [IsInclude] )" +
            "VALUES( @JobId, @SourceId, @SourceName, @PhaseId, @PhaseName, @ResumeTilte, @Round, @InterviewResult, @IsRead, @CreateDate, @Name, @Gender, @PreviousJob, @Birthday, @CurrCity, @SchoolName, @MajorName, @JobName, @Degree, @Mobile, @Tel, @Marry, @Polity, @Email, @WorkAge, @Experience, @Education, @SelfValue, @ResumeFullText, @Remark, @MailRecriveTime, @ChangeTime, @IsInclude );" +
                "SELECT last_insert_rowid() AS RecordID";

            // Parameters are bound by name in the SQL, but their values are filled by position
            // below, so a new column needs a declaration here and an assignment at the same
            // position.
            SQLiteParameter[] cmdParms = new SQLiteParameter[] {
				new SQLiteParameter( "@JobId" , DbType.Int32 ),
				new SQLiteParameter( "@SourceId" , DbType.Int32 ),
				new SQLiteParameter( "@SourceName" , DbType.String ),
				new SQLiteParameter( "@PhaseId" , DbType.Int32 ),
				new SQLiteParameter( "@PhaseName" , DbType.String ),
				new SQLiteParameter( "@ResumeTilte" , DbType.String ),
				new SQLiteParameter( "@Round" , DbType.String ),
				new SQLiteParameter( "@InterviewResult" , DbType.String ),
				new SQLiteParameter( "@IsRead" , DbType.Int32 ),
				new SQLiteParameter( "@CreateDate" , DbType.DateTime ),
				new SQLiteParameter( "@Name" , DbType.String ),
				new SQLiteParameter( "@Gender" , DbType.String ),
				new SQLiteParameter( "@PreviousJob" , DbType.String ),
				new SQLiteParameter( "@Birthday" , DbType.String ),
				new SQLiteParameter( "@CurrCity" , DbType.String ),
				new SQLiteParameter( "@SchoolName" , DbType.String ),
				new SQLiteParameter( "@MajorName" , DbType.String ),
				new SQLiteParameter( "@JobName" , DbType.String ),
				new SQLiteParameter( "@Degree" , DbType.String ),
				new SQLiteParameter( "@Mobile" , DbType.String ),
				new SQLiteParameter( "@Tel" , DbType.String ),
				new SQLiteParameter( "@Marry" , DbType.String ),
				new SQLiteParameter( "@Polity" , DbType.String ),
				new SQLiteParameter( "@Email" , DbType.String ),
				new SQLiteParameter( "@WorkAge" , DbType.String ),
				new SQLiteParameter( "@Experience" , DbType.String ),
				new SQLiteParameter( "@Education" , DbType.String ),
				new SQLiteParameter( "@SelfValue" , DbType.String ),
				new SQLiteParameter( "@ResumeFullText" , DbType.String ),
				new SQLiteParameter( "@Remark" , DbType.String ),
				new SQLiteParameter( "@MailRecriveTime" , DbType.DateTime ),
				new SQLiteParameter( "@ChangeTime" , DbType.DateTime ),
				new SQLiteParameter( "@IsInclude" , DbType.Boolean )};
            // Each assignment uses index++ and must follow the declaration order above; swapping
            // two lines would put a value under the wrong parameter name without any error here.
            int index = 0;
			cmdParms[ index++ ].Value = e.JobId;
			cmdParms[ index++ ].Value = e.SourceId ;
			cmdParms[ index++ ].Value = e.SourceName ;
			cmdParms[ index++ ].Value = e.PhaseId ;
			cmdParms[ index++ ].Value = e.PhaseName ;
			cmdParms[ index++ ].Value = e.ResumeTilte ;
			cmdParms[ index++ ].Value = e.Round ;
			cmdParms[ index++ ].Value = e.InterviewResult ;
			cmdParms[ index++ ].Value = e.IsRead ;
			// DateTime.MinValue is treated as "no date" and stored as SQL NULL rather than as the
			// earliest possible date; the same rule applies to MailRecriveTime and ChangeTime.
			cmdParms[ index++ ].Value = e.CreateDate == DateTime.MinValue ? null : (object)e.CreateDate ;
			cmdParms[ index++ ].Value = e.Name ;
			cmdParms[ index++ ].Value = e.Gender ;
			cmdParms[ index++ ].Value = e.PreviousJob ;
			cmdParms[ index++ ].Value = e.Birthday ;
			cmdParms[ index++ ].Value = e.CurrCity ;
			cmdParms[ index++ ].Value = e.SchoolName ;
			cmdParms[ index++ ].Value = e.MajorName ;
			cmdParms[ index++ ].Value = e.JobName ;
			cmdParms[ index++ ].Value = e.Degree ;
			cmdParms[ index++ ].Value = e.Mobile ;
			cmdParms[ index++ ].Value = e.Tel ;
			cmdParms[ index++ ].Value = e.Marry ;
			cmdParms[ index++ ].Value = e.Polity ;
			cmdParms[ index++ ].Value = e.Email ;
			cmdParms[ index++ ].Value = e.WorkAge ;
			cmdParms[ index++ ].Value = e.Experience ;
			cmdParms[ index++ ].Value = e.Education ;
			cmdParms[ index++ ].Value = e.SelfValue ;
			cmdParms[ index++ ].Value = e.ResumeFullText ;
			cmdParms[ index++ ].Value = e.Remark ;
			cmdParms[ index++ ].Value = e.MailRecriveTime == DateTime.MinValue ? null : (object)e.MailRecriveTime ;
			cmdParms[ index++ ].Value = e.ChangeTime == DateTime.MinValue ? null : (object)e.ChangeTime ;
			cmdParms[ index++ ].Value = e.IsInclude ;

            try {
				int result;
                // A null scalar is replaced by the text "-1", so the parse below always has a
                // value to work on and yields -1 in that case.
                object obj = this.db.ExecuteScalar(CommandType.Text, sql, cmdParms) ?? "-1";
				// The scalar is converted through its text form, so a rowid that comes back as a
				// long, such as 42, becomes the string "42" and parses to 42.
				if (int.TryParse(obj.ToString(), out result)) {
					return result;
				}
				// Reached when the scalar text is not a valid Int32, for example a rowid above
				// Int32.MaxValue; the caller then sees -1, the same as when no value came back.
				return -1;
			} catch (Exception ex) {
                throw ex;
			}
		}
		/// <summary>
		/// 修改
		/// </summary>
		public bool Update( ResumeEntity e ) {
            // Every column is set to IFNULL(NULLIF(@p,''),[col]). A parameter that is null or an
            // empty string becomes NULL through NULLIF, and IFNULL then keeps the stored value, so
            // only fields that carry a value overwrite the row. As a result this method cannot
            // clear a column or set it to an empty string. For example, an entity with only Name =
            // "Li" and null dates changes Name and leaves the dates as they were.
            string sql = @"
	UPDATE Resume SET 
		[JobId] = IFNULL(NULLIF(@JobId,''),[JobId]),
		[SourceId] = IFNULL(NULLIF(@SourceId,''),[SourceId]),
		[SourceName] = IFNULL(NULLIF(@SourceName,''),[SourceName]),
		[PhaseId] = IFNULL(NULLIF(@PhaseId,''),[PhaseId]),
		[PhaseName] = IFNULL(NULLIF(@PhaseName,''),[PhaseName]),
		[ResumeTilte] = IFNULL(NULLIF(@ResumeTilte,''),[ResumeTilte]),
		[Round] = IFNULL(NULLIF(@Round,''),[Round]),
		[InterviewResult] = IFNULL(NULLIF(@InterviewResult,''),[InterviewResult]),
		[IsRead] = IFNULL(NULLIF(@IsRead,''),[IsRead]),
		[CreateDate] = IFNULL(NULLIF(@CreateDate,''),[CreateDate]),
		[Name] = IFNULL(NULLIF(@Name,''),[Name]),
		[Gender] = IFNULL(NULLIF(@Gender,''),[Gender]),
		[PreviousJob] = IFNULL(NULLIF(@PreviousJob,''),[PreviousJob]),
		[Birthday] = IFNULL(NULLIF(@Birthday,''),[Birthday]),
		[CurrCity] = IFNULL(NULLIF(@CurrCity,''),[CurrCity]),
		[SchoolName] = IFNULL(NULLIF(@SchoolName,''),[SchoolName]),
		[MajorName] = IFNULL(NULLIF(@MajorName,''),[MajorName]),
		[JobName] = IFNULL(NULLIF(@JobName,''),[JobName]),
		[Degree] = IFNULL(NULLIF(@Degree,''),[Degree]),
		[Mobile] = IFNULL(NULLIF(@Mobile,''),[Mobile]),
		[Tel] = IFNULL(NULLIF(@Tel,''),[Tel]),
		[Marry] = IFNULL(NULLIF(@Marry,''),[Marry]),
		[Polity] = IFNULL(NULLIF(@Polity,''),[Polity]),
		[Email] = IFNULL(NULLIF(@Email,''),[Email]),
		[WorkAge] = IFNULL(NULLIF(@WorkAge,''),[WorkAge]),
		[Experience] = IFNULL(NULLIF(@Experience,''),[Experience]),
		[Education] = IFNULL(NULLIF(@Education,''),[Education]),
		[SelfValue] = IFNULL(NULLIF(@SelfValue,''),[SelfValue]),
		[ResumeFullText] = IFNULL(NULLIF(@ResumeFullText,''),[ResumeFullText]),
		[Remark] = IFNULL(NULLIF(@Remark,''),[Remark]),
		[MailRecriveTime] = IFNULL(NULLIF(@MailRecriveTime,''),[MailRecriveTime]),
		[ChangeTime] = IFNULL(NULLIF(@ChangeTime,''),[ChangeTime]),
		[IsInclude] = IFNULL(NULLIF(@IsInclude,''),[IsInclude])
	WHERE [ResumeId] = @ResumeId";

			// Same layout as in Insert, with @ResumeId placed first because the WHERE clause
			// matches the row by that value; the assignments below start with ResumeId to keep the
			// positions aligned.
			SQLiteParameter[] cmdParms = new SQLiteParameter[] {
				new SQLiteParameter( "@ResumeId" , DbType.Int32 ),
				new SQLiteParameter( "@JobId" , DbType.Int32 ),
				new SQLiteParameter( "@SourceId" , DbType.Int32 ),
				new SQLiteParameter( "@SourceName" , DbType.String ),
				new SQLiteParameter( "@PhaseId" , DbType.Int32 ),
				new SQLiteParameter( "@PhaseName" , DbType.String ),
				new SQLiteParameter( "@ResumeTilte" , DbType.String ),
				new SQLiteParameter( "@Round" , DbType.String ),
				new SQLiteParameter( "@InterviewResult" , DbType.String ),
				new SQLiteParameter( "@IsRead" , DbType.Int32 ),
				new SQLiteParameter( "@CreateDate" , DbType.DateTime ),
				new SQLiteParameter( "@Name" , DbType.String ),
				new SQLiteParameter( "@Gender" , DbType.String ),
				new SQLiteParameter( "@PreviousJob" , DbType.String ),
				new SQLiteParameter( "@Birthday" , DbType.String ),
				new SQLiteParameter( "@CurrCity" , DbType.String ),
				new SQLiteParameter( "@SchoolName" , DbType.String ),
				new SQLiteParameter( "@MajorName" , DbType.String ),
				new SQLiteParameter( "@JobName" , DbType.String ),
				new SQLiteParameter( "@Degree" , DbType.String ),
				new SQLiteParameter( "@Mobile" , DbType.String ),
				new SQLiteParameter( "@Tel" , DbType.String ),
				new SQLiteParameter( "@Marry" , DbType.String ),
				new SQLiteParameter( "@Polity" , DbType.String ),
				new SQLiteParameter( "@Email" , DbType.String ),
				new SQLiteParameter( "@WorkAge" , DbType.String ),
				new SQLiteParameter( "@Experience" , DbType.String ),
				new SQLiteParameter( "@Education" , DbType.String ),
				new SQLiteParameter( "@SelfValue" , DbType.String ),
				new SQLiteParameter( "@ResumeFullText" , DbType.String ),
				new SQLiteParameter( "@Remark" , DbType.String ),
				new SQLiteParameter( "@MailRecriveTime" , DbType.DateTime ),
				new SQLiteParameter( "@ChangeTime" , DbType.DateTime ),
				new SQLiteParameter( "@IsInclude" , DbType.Boolean )};
			// Fills values in declaration order, starting with ResumeId.
			int index = 0;
			cmdParms[ index++ ].Value = e.ResumeId ;
			cmdParms[ index++ ].Value = e.JobId;
			cmdParms[ index++ ].Value = e.SourceId ;
			cmdParms[ index++ ].Value = e.SourceName ;
			cmdParms[ index++ ].Value = e.PhaseId ;
			cmdParms[ index++ ].Value = e.PhaseName ;
			cmdParms[ index++ ].Value = e.ResumeTilte ;
			cmdParms[ index++ ].Value = e.Round ;
			cmdParms[ index++ ].Value = e.InterviewResult ;
			cmdParms[ index++ ].Value = e.IsRead ;
			// A MinValue date becomes NULL here, and the IFNULL in the SQL then keeps the stored
			// date, so an unset date never overwrites an existing one.
			cmdParms[ index++ ].Value = e.CreateDate == DateTime.MinValue ? null : (object)e.CreateDate ;
			cmdParms[ index++ ].Value = e.Name ;
			cmdParms[ index++ ].Value = e.Gender ;
			cmdParms[ index++ ].Value = e.PreviousJob ;
			cmdParms[ index++ ].Value = e.Birthday ;
			cmdParms[ index++ ].Value = e.CurrCity ;
			cmdParms[ index++ ].Value = e.SchoolName ;
			cmdParms[ index++ ].Value = e.MajorName ;
			cmdParms[ index++ ].Value = e.JobName ;
			cmdParms[ index++ ].Value = e.Degree ;
			cmdParms[ index++ ].Value = e.Mobile ;
			cmdParms[ index++ ].Value = e.Tel ;
			cmdParms[ index++ ].Value = e.Marry ;
			cmdParms[ index++ ].Value = e.Polity ;
			cmdParms[ index++ ].Value = e.Email ;
			cmdParms[ index++ ].Value = e.WorkAge ;
			cmdParms[ index++ ].Value = e.Experience ;
			cmdParms[ index++ ].Value = e.Education ;
			cmdParms[ index++ ].Value = e.SelfValue ;
			cmdParms[ index++ ].Value = e.ResumeFullText ;
			cmdParms[ index++ ].Value = e.Remark ;
			cmdParms[ index++ ].Value = e.MailRecriveTime == DateTime.MinValue ? null : (object)e.MailRecriveTime ;
			cmdParms[ index++ ].Value = e.ChangeTime == DateTime.MinValue ? null : (object)e.ChangeTime ;
			cmdParms[ index++ ].Value = e.IsInclude ;

			try {
                // True only when at least one row had a matching ResumeId; an unknown id returns
                // false rather than throwing.
                return db.ExecuteNonQuery(CommandType.Text, sql, cmdParms) > 0;
			} catch (Exception ex) {
                throw ex;
			}
		}
		/// <summary>
		/// 删除
		/// </summary>
		public bool Delete( ResumeEntity e ) {
			// Removes the row whose ResumeId equals e.ResumeId; the only placeholder in this
			// statement is @ResumeId.
			string sql = "DELETE FROM [Resume] WHERE [ResumeId] = @ResumeId";

			// The array repeats the full parameter layout used by the other methods, and its
			// values are filled in the same order.
			SQLiteParameter[] cmdParms = new SQLiteParameter[] {
				new SQLiteParameter( "@ResumeId" , DbType.Int32 ),
				new SQLiteParameter( "@JobId" , DbType.Int32 ),
				new SQLiteParameter( "@SourceId" , DbType.Int32 ),
				new SQLiteParameter( "@SourceName" , DbType.String ),
				new SQLiteParameter( "@PhaseId" , DbType.Int32 ),
				new SQLiteParameter( "@PhaseName" , DbType.String ),
				new SQLiteParameter( "@ResumeTilte" , DbType.String ),
				new SQLiteParameter( "@Round" , DbType.String ),
				new SQLiteParameter( "@InterviewResult" , DbType.String ),
				new SQLiteParameter( "@IsRead" , DbType.Int32 ),
				new SQLiteParameter( "@CreateDate" , DbType.DateTime ),
				new SQLiteParameter( "@Name" , DbType.String ),
				new SQLiteParameter( "@Gender" , DbType.String ),
				new SQLiteParameter( "@PreviousJob" , DbType.String ),
				new SQLiteParameter( "@Birthday" , DbType.String ),
				new SQLiteParameter( "@CurrCity" , DbType.String ),
				new SQLiteParameter( "@SchoolName" , DbType.String ),
				new SQLiteParameter( "@MajorName" , DbType.String ),
				new SQLiteParameter( "@JobName" , DbType.String ),
				new SQLiteParameter( "@Degree" , DbType.String ),
				new SQLiteParameter( "@Mobile" , DbType.String ),
				new SQLiteParameter( "@Tel" , DbType.String ),
				new SQLiteParameter( "@Marry" , DbType.String ),
				new SQLiteParameter( "@Polity" , DbType.String ),
				new SQLiteParameter( "@Email" , DbType.String ),
				new SQLiteParameter( "@WorkAge" , DbType.String ),
				new SQLiteParameter( "@Experience" , DbType.String ),
				new SQLiteParameter( "@Education" , DbType.String ),
				new SQLiteParameter( "@SelfValue" , DbType.String ),
				new SQLiteParameter( "@ResumeFullText" , DbType.String ),
				new SQLiteParameter( "@Remark" , DbType.String ),
				new SQLiteParameter( "@MailRecriveTime" , DbType.DateTime ),
				new SQLiteParameter( "@ChangeTime" , DbType.DateTime ),
				new SQLiteParameter( "@IsInclude" , DbType.Boolean )};
			int index = 0;
			// ResumeId goes first, matching the @ResumeId declaration at position zero.
			cmdParms[ index++ ].Value = e.ResumeId ;
			cmdParms[ index++ ].Value = e.JobId;
			cmdParms[ index++ ].Value = e.SourceId ;
			cmdParms[ index++ ].Value = e.SourceName ;
			cmdParms[ index++ ].Value = e.PhaseId ;
			cmdParms[ index++ ].Value = e.PhaseName ;
			cmdParms[ index++ ].Value = e.ResumeTilte ;
			cmdParms[ index++ ].Value = e.Round ;
			cmdParms[ index++ ].Value = e.InterviewResult ;
			cmdParms[ index++ ].Value = e.IsRead ;
			cmdParms[ index++ ].Value = e.CreateDate == DateTime.MinValue ? null : (object)e.CreateDate ;
			cmdParms[ index++ ].Value = e.Name ;
			cmdParms[ index++ ].Value = e.Gender ;
			cmdParms[ index++ ].Value = e.PreviousJob ;
			cmdParms[ index++ ].Value = e.Birthday ;
			cmdParms[ index++ ].Value = e.CurrCity ;
			cmdParms[ index++ ].Value = e.SchoolName ;
			cmdParms[ index++ ].Value = e.MajorName ;
			cmdParms[ index++ ].Value = e.JobName ;
			cmdParms[ index++ ].Value = e.Degree ;
			cmdParms[ index++ ].Value = e.Mobile ;
			cmdParms[ index++ ].Value = e.Tel ;
			cmdParms[ index++ ].Value = e.Marry ;
			cmdParms[ index++ ].Value = e.Polity ;
			cmdParms[ index++ ].Value = e.Email ;
			cmdParms[ index++ ].Value = e.WorkAge ;
			cmdParms[ index++ ].Value = e.Experience ;
			cmdParms[ index++ ].Value = e.Education ;
			cmdParms[ index++ ].Value = e.SelfValue ;
			cmdParms[ index++ ].Value = e.ResumeFullText ;
			cmdParms[ index++ ].Value = e.Remark ;
			cmdParms[ index++ ].Value = e.MailRecriveTime == DateTime.MinValue ? null : (object)e.MailRecriveTime ;
			cmdParms[ index++ ].Value = e.ChangeTime == DateTime.MinValue ? null : (object)e.ChangeTime ;
			cmdParms[ index++ ].Value = e.IsInclude ;

			try {
                // True when a row was deleted, false when no row had that ResumeId.
                return db.ExecuteNonQuery(CommandType.Text, sql, cmdParms) > 0;
			} catch (Exception ex) {
                throw ex;
			}
		}
		/// <summary>
		/// 查询
		/// </summary>
		public ResumeCollection Select( ResumeEntity e ) {
			// The column order of this SELECT list is the order Translate reads by position, so
			// the two must change together. In the WHERE clause, a null or empty parameter makes
			// IFNULL return the column itself, and "col IS col" holds even when the column is NULL
			// because IS compares NULLs as equal. Such a field therefore matches every row, while
			// a field with a value must equal the stored column. ResumeId is not in the WHERE
			// clause, so it does not narrow the result.
			string sql = @"
	SELECT
		[ResumeId],		
		[JobId],		
		[SourceId],		
		[SourceName],		
		[PhaseId],		
		[PhaseName],		
		[ResumeTilte],		
		[Round],		
		[InterviewResult],		
		[IsRead],		
		[CreateDate],		
		[Name],		
		[Gender],		
		[PreviousJob],		
		[Birthday],		
		[CurrCity],		
		[SchoolName],		
		[MajorName],		
		[JobName],		
		[Degree],		
		[Mobile],		
		[Tel],		
		[Marry],		
		[Polity],		
		[Email],		
		[WorkAge],		
		[Experience],		
		[Education],		
		[SelfValue],		
		[ResumeFullText],		
		[Remark],		
		[MailRecriveTime],		
		[ChangeTime],		
		[IsInclude]		
	FROM Resume
	WHERE 1 = 1 
		AND	[JobId] IS IFNULL(NULLIF(@JobId,''),[JobId])
		AND	[SourceId] IS IFNULL(NULLIF(@SourceId,''),[SourceId])
		AND	[SourceName] IS IFNULL(NULLIF(@SourceName,''),[SourceName])
		AND	[PhaseId] IS IFNULL(NULLIF(@PhaseId,''),[PhaseId])
		AND	[PhaseName] IS IFNULL(NULLIF(@PhaseName,''),[PhaseName])
		AND	[ResumeTilte] IS IFNULL(NULLIF(@ResumeTilte,''),[ResumeTilte])
		AND	[Round] IS IFNULL(NULLIF(@Round,''),[Round])
		AND	[InterviewResult] IS IFNULL(NULLIF(@InterviewResult,''),[InterviewResult])
		AND	[IsRead] IS IFNULL(NULLIF(@IsRead,''),[IsRead])
		AND	[CreateDate] IS IFNULL(NULLIF(@CreateDate,''),[CreateDate])
		AND	[Name] IS IFNULL(NULLIF(@Name,''),[Name])
		AND	[Gender] IS IFNULL(NULLIF(@Gender,''),[Gender])
		AND	[PreviousJob] IS IFNULL(NULLIF(@PreviousJob,''),[PreviousJob])
		AND	[Birthday] IS IFNULL(NULLIF(@Birthday,''),[Birthday])
		AND	[CurrCity] IS IFNULL(NULLIF(@CurrCity,''),[CurrCity])
		AND	[SchoolName] IS IFNULL(NULLIF(@SchoolName,''),[SchoolName])
		AND	[MajorName] IS IFNULL(NULLIF(@MajorName,''),[MajorName])
		AND	[JobName] IS IFNULL(NULLIF(@JobName,''),[JobName])
		AND	[Degree] IS IFNULL(NULLIF(@Degree,''),[Degree])
		AND	[Mobile] IS IFNULL(NULLIF(@Mobile,''),[Mobile])
		AND	[Tel] IS IFNULL(NULLIF(@Tel,''),[Tel])
		AND	[Marry] IS IFNULL(NULLIF(@Marry,''),[Marry])
		AND	[Polity] IS IFNULL(NULLIF(@Polity,''),[Polity])
		AND	[Email] IS IFNULL(NULLIF(@Email,''),[Email])
		AND	[WorkAge] IS IFNULL(NULLIF(@WorkAge,''),[WorkAge])
		AND	[Experience] IS IFNULL(NULLIF(@Experience,''),[Experience])
		AND	[Education] IS IFNULL(NULLIF(@Education,''),[Education])
		AND	[SelfValue] IS IFNULL(NULLIF(@SelfValue,''),[SelfValue])
		AND	[ResumeFullText] IS IFNULL(NULLIF(@ResumeFullText,''),[ResumeFullText])
		AND	[Remark] IS IFNULL(NULLIF(@Remark,''),[Remark])
		AND	[MailRecriveTime] IS IFNULL(NULLIF(@MailRecriveTime,''),[MailRecriveTime])
		AND	[ChangeTime] IS IFNULL(NULLIF(@ChangeTime,''),[ChangeTime])
		AND	[IsInclude] IS IFNULL(NULLIF(@IsInclude,''),[IsInclude])
";

			// Declares @ResumeId as well, even though the WHERE clause does not filter on it, so
			// that the layout and fill order match the other methods.
			SQLiteParameter[] cmdParms = new SQLiteParameter[] {
				new SQLiteParameter( "@ResumeId" , DbType.Int32 ),
				new SQLiteParameter( "@JobId" , DbType.Int32 ),
				new SQLiteParameter( "@SourceId" , DbType.Int32 ),
				new SQLiteParameter( "@SourceName" , DbType.String ),
				new SQLiteParameter( "@PhaseId" , DbType.Int32 ),
				new SQLiteParameter( "@PhaseName" , DbType.String ),
				new SQLiteParameter( "@ResumeTilte" , DbType.String ),
				new SQLiteParameter( "@Round" , DbType.String ),
				new SQLiteParameter( "@InterviewResult" , DbType.String ),
				new SQLiteParameter( "@IsRead" , DbType.Int32 ),
				new SQLiteParameter( "@CreateDate" , DbType.DateTime ),
				new SQLiteParameter( "@Name" , DbType.String ),
				new SQLiteParameter( "@Gender" , DbType.String ),
				new SQLiteParameter( "@PreviousJob" , DbType.String ),
				new SQLiteParameter( "@Birthday" , DbType.String ),
				new SQLiteParameter( "@CurrCity" , DbType.String ),
				new SQLiteParameter( "@SchoolName" , DbType.String ),
				new SQLiteParameter( "@MajorName" , DbType.String ),
				new SQLiteParameter( "@JobName" , DbType.String ),
				new SQLiteParameter( "@Degree" , DbType.String ),
				new SQLiteParameter( "@Mobile" , DbType.String ),
				new SQLiteParameter( "@Tel" , DbType.String ),
				new SQLiteParameter( "@Marry" , DbType.String ),
				new SQLiteParameter( "@Polity" , DbType.String ),
				new SQLiteParameter( "@Email" , DbType.String ),
				new SQLiteParameter( "@WorkAge" , DbType.String ),
				new SQLiteParameter( "@Experience" , DbType.String ),
				new SQLiteParameter( "@Education" , DbType.String ),
				new SQLiteParameter( "@SelfValue" , DbType.String ),
				new SQLiteParameter( "@ResumeFullText" , DbType.String ),
				new SQLiteParameter( "@Remark" , DbType.String ),
				new SQLiteParameter( "@MailRecriveTime" , DbType.DateTime ),
				new SQLiteParameter( "@ChangeTime" , DbType.DateTime ),
				new SQLiteParameter( "@IsInclude" , DbType.Boolean )};
			// Fills values by position as in the other methods. If Name is "Li" and every other
			// field is null or empty, the query returns all rows whose Name is "Li".
			int index = 0;
			cmdParms[ index++ ].Value = e.ResumeId ;
			cmdParms[ index++ ].Value = e.JobId;
			cmdParms[ index++ ].Value = e.SourceId ;
			cmdParms[ index++ ].Value = e.SourceName ;
			cmdParms[ index++ ].Value = e.PhaseId ;
			cmdParms[ index++ ].Value = e.PhaseName ;
			cmdParms[ index++ ].Value = e.ResumeTilte ;
			cmdParms[ index++ ].Value = e.Round ;
			cmdParms[ index++ ].Value = e.InterviewResult ;
			cmdParms[ index++ ].Value = e.IsRead ;
			// A MinValue CreateDate becomes NULL and so places no condition on CreateDate in the
			// query.
			cmdParms[ index++ ].Value = e.CreateDate == DateTime.MinValue ? null : (object)e.CreateDate ;
			cmdParms[ index++ ].Value = e.Name ;
			cmdParms[ index++ ].Value = e.Gender ;
			cmdParms[ index++ ].Value = e.PreviousJob ;
			cmdParms[ index++ ].Value = e.Birthday ;
			cmdParms[ index++ ].Value = e.CurrCity ;
			cmdParms[ index++ ].Value = e.SchoolName ;
			cmdParms[ index++ ].Value = e.MajorName ;
			cmdParms[ index++ ].Value = e.JobName ;
			cmdParms[ index++ ].Value = e.Degree ;
			cmdParms[ index++ ].Value = e.Mobile ;
			cmdParms[ index++ ].Value = e.Tel ;
			cmdParms[ index++ ].Value = e.Marry ;
			cmdParms[ index++ ].Value = e.Polity ;
			cmdParms[ index++ ].Value = e.Email ;
			cmdParms[ index++ ].Value = e.WorkAge ;
			cmdParms[ index++ ].Value = e.Experience ;
			cmdParms[ index++ ].Value = e.Education ;
			cmdParms[ index++ ].Value = e.SelfValue ;
			cmdParms[ index++ ].Value = e.ResumeFullText ;
			cmdParms[ index++ ].Value = e.Remark ;
			cmdParms[ index++ ].Value = e.MailRecriveTime == DateTime.MinValue ? null : (object)e.MailRecriveTime ;
			cmdParms[ index++ ].Value = e.ChangeTime == DateTime.MinValue ? null : (object)e.ChangeTime ;
			cmdParms[ index++ ].Value = e.IsInclude ;
			
			try {
                // The using block closes the reader after Translate has copied all rows into
                // entities, so the returned collection does not depend on an open reader.
                using (IDataReader dr = db.ExecuteReader(CommandType.Text, sql, cmdParms)) {
					return Translate(dr);
				}
			} catch (Exception ex) {
				throw ex;
			}
		}
		/// <summary>
		/// 是否已接收过此简历
		/// </summary>
		public bool Exists( String ResumeId ) {
            // The query returns the constant 1 for a matching row and no row otherwise, so the
            // scalar is non-null only when the id exists.
            string sql = "	SELECT 1 FROM Resume WHERE ResumeId=@ResumeId";
            SQLiteParameter[] cmdParms = new SQLiteParameter[]{
					new SQLiteParameter("@ResumeId",DbType.String)};
			// The id is bound as a string parameter, unlike the Int32 @ResumeId used by the other
			// methods.
			cmdParms[0].Value = ResumeId;

			try {
				// True when at least one Resume row has this ResumeId.
				return db.ExecuteScalar(CommandType.Text, sql, cmdParms) != null;
			} catch (Exception ex) {
				throw ex;
			}
		}
		#endregion

		#region IDataReader转换实体
		/// <summary>
		/// Builds one ResumeEntity per row by reading columns in the exact order of the SELECT list
		/// in Select; a column added there without a matching read here would shift every later
		/// value onto the wrong property.
		/// </summary>
		private ResumeCollection Translate(IDataReader reader) {
			ResumeCollection col = new ResumeCollection();

			// A null or already closed reader produces an empty collection rather than an
			// exception.
			if (reader != null && !reader.IsClosed) {
				while (reader.Read()) {
					ResumeEntity eo = new ResumeEntity();

					// Starts at -1 so that the first ++index reads column 0, which is ResumeId.
					int index = -1;
					// Each column is checked for DBNull before it is read. A NULL column leaves
					// the property at its default value, for example a NULL CreateDate keeps
					// whatever ResumeEntity's constructor set.
					if (!reader.IsDBNull(++index)) 
						eo.ResumeId = reader.GetInt32(index);
					if (!reader.IsDBNull(++index)) 
						eo.JobId = reader.GetInt32(index);
					if (!reader.IsDBNull(++index)) 
						eo.SourceId = reader.GetInt32(index);
					if (!reader.IsDBNull(++index)) 
						eo.SourceName = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.PhaseId = reader.GetInt32(index);
					if (!reader.IsDBNull(++index)) 
						eo.PhaseName = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.ResumeTilte = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.Round = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.InterviewResult = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.IsRead = reader.GetInt32(index);
					if (!reader.IsDBNull(++index)) 
						eo.CreateDate = reader.GetDateTime(index);
					if (!reader.IsDBNull(++index)) 
						eo.Name = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.Gender = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.PreviousJob = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.Birthday = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.CurrCity = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.SchoolName = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.MajorName = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.JobName = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.Degree = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.Mobile = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.Tel = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.Marry = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.Polity = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.Email = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.WorkAge = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.Experience = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.Education = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.SelfValue = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.ResumeFullText = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.Remark = reader.GetString(index);
					if (!reader.IsDBNull(++index)) 
						eo.MailRecriveTime = reader.GetDateTime(index);
					if (!reader.IsDBNull(++index)) 
						eo.ChangeTime = reader.GetDateTime(index);
					// IsInclude is the last column, index 33, and is read as a Boolean, matching
					// the DbType.Boolean used when it is written.
					if (!reader.IsDBNull(++index)) 
						eo.IsInclude = reader.GetBoolean(index);

					// Rows are added in the order the reader returns them; the query has no ORDER
					// BY, so that order is whatever SQLite produces.
					col.Add( eo );
				}
			}
			// Returns the collection even when no rows matched, so callers get an empty collection
			// rather than null.
			return col;
		}
		#endregion

	}
}
