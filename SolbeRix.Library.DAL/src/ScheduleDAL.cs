/*
 * Maps rows of the SQLite Schedule table to and from ScheduleEntity objects, with ScheduleId as
 * the key used by Update, Delete and Exists. Every public method builds fixed SQL, fills
 * SQLiteParameter objects by position from the entity, and runs it through the instance's
 * DataBaseOperatorII. Select passes its reader to Translate, which reads columns by ordinal. Start
 * and end times equal to DateTime.MinValue are sent as null rather than as dates. Exceptions from
 * the database layer reach the caller.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;

using SolbeRix.Utility;
using SolbeRix.Library.Entity;
using System.Data.SQLite;

namespace SolbeRix.Library.DAL
{
	/// <summary>
    /// DataAccessLayer for Schedule.
    /// </summary>
	public class ScheduleDAL
	{
        /// <summary>
        /// A singleton instance of this this DAL.
        /// </summary>
        public static ScheduleDAL Singleton = new ScheduleDAL();

        /// <summary>
        /// Per-instance database helper, created in the constructor and shared by all methods of
        /// that instance.
        /// </summary>
        private DataBaseOperatorII db;

        /// <summary>
        /// Instantiates a new instance of this class.
        /// </summary>
        public ScheduleDAL() { db = new DataBaseOperatorII(); }

        /// <summary>
        /// Writes all six columns, including ScheduleId taken from the entity. The trailing SELECT
        /// last_insert_rowid() makes ExecuteScalar return the rowid of the inserted row. The method
        /// returns it as an Int32, or -1 when it is null or does not parse.
        /// </summary>
        public int Insert(ScheduleEntity e)
		{
            //定义SQL语句及参数列表
            string sql = @"INSERT INTO Schedule([ScheduleId], [ScheduleName], [ScheduleStart], [ScheduleEnd], [ScheduleLocation], [ScheduleDescription] )VALUES(@ScheduleId, @ScheduleName, @ScheduleStart, @ScheduleEnd, @ScheduleLocation, @ScheduleDescription );SELECT last_insert_rowid() AS RecordID";
            SQLiteParameter[] pms = new SQLiteParameter[6]{
                new SQLiteParameter("@ScheduleId",DbType.Int32),
                new SQLiteParameter("@ScheduleName",DbType.String),
                new SQLiteParameter("@ScheduleStart",DbType.DateTime),
                new SQLiteParameter("@ScheduleEnd",DbType.DateTime),
                new SQLiteParameter("@ScheduleLocation",DbType.String),
                new SQLiteParameter("@ScheduleDescription",DbType.String)
			};
            //定义参数值
            int i = 0;
            // Values are assigned through the running index i, so this order must match the
            // parameter array declared above.
            pms[i++].Value = e.ScheduleId;
            pms[i++].Value = e.ScheduleName;
            // Both times map DateTime.MinValue, the value of an unset DateTime, to null, so a
            // schedule without a start or end is not sent as a real date.
            pms[i++].Value = e.ScheduleStart == DateTime.MinValue ? null : (object)e.ScheduleStart;
            pms[i++].Value = e.ScheduleEnd == DateTime.MinValue ? null : (object)e.ScheduleEnd;
            pms[i++].Value = e.ScheduleLocation;
            pms[i++].Value = e.ScheduleDescription;

            //添加返回主键值功能
            int recordId;
            try
            {
                // A null scalar is replaced by the string -1, so the parse below returns -1 rather
                // than ToString failing on null.
                object obj = db.ExecuteScalar(CommandType.Text, sql, pms) ?? "-1";

                // Parsing the text form turns a rowid of 7 into 7; a rowid above Int32.MaxValue
                // fails TryParse and gives -1.
                if (Int32.TryParse(obj.ToString(), out recordId))
                {
                    return recordId;
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
		}
		
        public bool Update(ScheduleEntity e)
        {
            // ScheduleId appears in both SET and WHERE; because WHERE requires the column to equal
            // @ScheduleId, that assignment writes the same value back.
            string sql = @"
	UPDATE Schedule SET 
		[ScheduleId] = IFNULL(NULLIF(@ScheduleId,''),[ScheduleId]),
		[ScheduleName] = IFNULL(NULLIF(@ScheduleName,''),[ScheduleName]),
		[ScheduleStart] = IFNULL(NULLIF(@ScheduleStart,''),[ScheduleStart]),
		[ScheduleEnd] = IFNULL(NULLIF(@ScheduleEnd,''),[ScheduleEnd]),
		[ScheduleLocation] = IFNULL(NULLIF(@ScheduleLocation,''),[ScheduleLocation]),
		[ScheduleDescription] = IFNULL(NULLIF(@ScheduleDescription,''),[ScheduleDescription])
	WHERE [ScheduleId] = @ScheduleId";

            //定义参数列表
            SQLiteParameter[] pms = new SQLiteParameter[6]{
                    new SQLiteParameter("@ScheduleId",DbType.Int32),
                    new SQLiteParameter("@ScheduleName",DbType.String),
                    new SQLiteParameter("@ScheduleStart",DbType.DateTime),
                    new SQLiteParameter("@ScheduleEnd",DbType.DateTime),
                    new SQLiteParameter("@ScheduleLocation",DbType.String),
                    new SQLiteParameter("@ScheduleDescription",DbType.String)
			};
            //定义参数值
            int i = 0;
            pms[i++].Value = e.ScheduleId;
            pms[i++].Value = e.ScheduleName;
            pms[i++].Value = e.ScheduleStart == DateTime.MinValue ? null : (object)e.ScheduleStart;
            pms[i++].Value = e.ScheduleEnd == DateTime.MinValue ? null : (object)e.ScheduleEnd;
            pms[i++].Value = e.ScheduleLocation;
            pms[i++].Value = e.ScheduleDescription;

            try
            {
                // True when the WHERE clause matched a row; false when no schedule has that id.
                return (db.ExecuteNonQuery(CommandType.Text, sql, pms) > 0);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
		
        /// <summary>
        /// Deletes the schedule whose ScheduleId matches e.ScheduleId and returns true if a row was
        /// removed.
        /// </summary>
        public bool Delete(ScheduleEntity e)
        {
            string sql = @"DELETE FROM [Schedule] WHERE [ScheduleId] = @ScheduleId";

            //定义参数列表
            SQLiteParameter[] pms = new SQLiteParameter[6]{
                    new SQLiteParameter("@ScheduleId",DbType.Int32),
                    new SQLiteParameter("@ScheduleName",DbType.String),
                    new SQLiteParameter("@ScheduleStart",DbType.DateTime),
                    new SQLiteParameter("@ScheduleEnd",DbType.DateTime),
                    new SQLiteParameter("@ScheduleLocation",DbType.String),
                    new SQLiteParameter("@ScheduleDescription",DbType.String)
			};
            //定义参数值
            int i = 0;
            pms[i++].Value = e.ScheduleId;
            pms[i++].Value = e.ScheduleName;
            pms[i++].Value = e.ScheduleStart == DateTime.MinValue ? null : (object)e.ScheduleStart;
            pms[i++].Value = e.ScheduleEnd == DateTime.MinValue ? null : (object)e.ScheduleEnd;
            pms[i++].Value = e.ScheduleLocation;
            pms[i++].Value = e.ScheduleDescription;

            try
            {
                return (db.ExecuteNonQuery(CommandType.Text, sql, pms) > 0);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

		/// <summary>
		/// The SQL has no WHERE clause, so every schedule is read and converted by Translate; the
		/// column order here fixes the ordinals Translate reads.
		/// </summary>
		public ScheduleCollection Select(ScheduleEntity e)
		{
            //SQL语句字段查询定义
            string sql = @"
	SELECT
		[ScheduleId],		
		[ScheduleName],		
		[ScheduleStart],		
		[ScheduleEnd],		
		[ScheduleLocation],		
		[ScheduleDescription]		
	FROM Schedule";

            //定义参数列表
            SQLiteParameter[] pms = new SQLiteParameter[6]{
                    new SQLiteParameter("@ScheduleId",DbType.Int32),
                    new SQLiteParameter("@ScheduleName",DbType.String),
                    new SQLiteParameter("@ScheduleStart",DbType.DateTime),
                    new SQLiteParameter("@ScheduleEnd",DbType.DateTime),
                    new SQLiteParameter("@ScheduleLocation",DbType.String),
                    new SQLiteParameter("@ScheduleDescription",DbType.String)
			};
            //定义参数值
            int i = 0;
            pms[i++].Value = e.ScheduleId;
            pms[i++].Value = e.ScheduleName;
            pms[i++].Value = e.ScheduleStart == DateTime.MinValue ? null : (object)e.ScheduleStart;
            pms[i++].Value = e.ScheduleEnd == DateTime.MinValue ? null : (object)e.ScheduleEnd;
            pms[i++].Value = e.ScheduleLocation;
            pms[i++].Value = e.ScheduleDescription;

            try
            {
                // The reader is disposed when the block ends, after Translate has copied every row
                // into the returned collection.
                using (IDataReader reader = db.ExecuteReader(CommandType.Text, sql, pms))
                {
                    return Translate(reader);
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
		}

        /// <summary>
        /// 判断数据库中是否存在指定的记录
        /// </summary>
        public bool Exists(string ScheduleId)
        {
            //定义SQL语句
            string sql = @"	SELECT 1 FROM Schedule WHERE ScheduleId=@ScheduleId";
            //定义查询参数对象
            SQLiteParameter[] pms = new SQLiteParameter[1]{
                    new SQLiteParameter("@ScheduleId",DbType.String)};
            //定义参数值
            int i = 0;
            pms[i++].Value = ScheduleId;
            try
            {
                // Any matching row gives the scalar 1 and so true; no match gives null and so
                // false.
                return (db.ExecuteScalar(CommandType.Text, sql, pms) != null);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
		
		#region Inner private fuction.
		/// <summary>
		/// Creates one ScheduleEntity per row, copying six columns by ordinals 0 to 5 in Select's
		/// order: ScheduleId, ScheduleName, the two DateTime values, ScheduleLocation and
		/// ScheduleDescription. A null or closed reader yields an empty collection.
		/// </summary>
		private ScheduleCollection Translate(IDataReader reader)
		{
            ScheduleCollection list = new ScheduleCollection();
            if (reader != null && !reader.IsClosed)
            {
				while(reader.Read())
				{
					ScheduleEntity e = new ScheduleEntity();
					
                    // Starting at -1, each ++i moves to the next ordinal before the IsDBNull
                    // check, and the getter on the same line reuses that i.
                    int i = -1;
                    if (!reader.IsDBNull(++i)) e.ScheduleId = reader.GetInt32(i);
                    if (!reader.IsDBNull(++i)) e.ScheduleName = reader.GetString(i);
                    // A NULL start or end leaves the entity's field as constructed; if that is
                    // DateTime.MinValue, Insert and Update send it back as null.
                    if (!reader.IsDBNull(++i)) e.ScheduleStart = reader.GetDateTime(i);
                    if (!reader.IsDBNull(++i)) e.ScheduleEnd = reader.GetDateTime(i);
                    if (!reader.IsDBNull(++i)) e.ScheduleLocation = reader.GetString(i);
                    if (!reader.IsDBNull(++i)) e.ScheduleDescription = reader.GetString(i);
					
                    list.Add(e);

				}
			}
			return list;
		}
		#endregion
	}
}
