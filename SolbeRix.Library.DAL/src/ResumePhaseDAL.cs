/*
 * Maps rows of the SQLite ResumePhase table, keyed by PhaseId and holding PhaseName, to and from
 * ResumePhaseEntity objects. Each public method binds entity fields to SQLiteParameter objects by
 * position and runs fixed SQL through the instance's DataBaseOperatorII. Insert returns the new
 * rowid, Update and Delete report whether a row was affected, and Exists checks for a PhaseId.
 * Select reads the table and hands the reader to Translate, which builds the returned collection.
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
    /// DataAccessLayer for ResumePhase.
    /// </summary>
	public class ResumePhaseDAL
	{
        /// <summary>
        /// A singleton instance of this this DAL.
        /// </summary>
        public static ResumePhaseDAL Singleton = new ResumePhaseDAL();

        /// <summary>
        /// Per-instance database helper, created in the constructor and used by every method below.
        /// </summary>
        private DataBaseOperatorII db;

        /// <summary>
        /// Instantiates a new instance of this class.
        /// </summary>
        public ResumePhaseDAL() { db = new DataBaseOperatorII(); }

        /// <summary>
        /// Inserts only PhaseName, since PhaseId is not in the column list. The trailing SELECT
        /// last_insert_rowid() makes ExecuteScalar return the new row's rowid. The method returns
        /// that as an Int32, or -1 when the scalar is null or does not parse.
        /// </summary>
        public int Insert(ResumePhaseEntity e)
		{
            //定义SQL语句及参数列表
            string sql = @"INSERT INTO ResumePhase([PhaseName] )VALUES( @PhaseName );SELECT last_insert_rowid() AS RecordID";
            SQLiteParameter[] pms = new SQLiteParameter[1]{
                new SQLiteParameter("@PhaseName",DbType.String)
			};
            //定义参数值
            int i = 0;
            pms[i++].Value = e.PhaseName;

            //添加返回主键值功能
            int recordId;
            try
            {
                object obj = db.ExecuteScalar(CommandType.Text, sql, pms) ?? "-1";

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
		
        /// <summary>
        /// Changes PhaseName of the row with the given PhaseId, which is bound as DbType.Byte. A
        /// null or empty PhaseName makes NULLIF/IFNULL keep the stored name; for example, PhaseName
        /// set to the empty string leaves the name unchanged. The call still returns true, because
        /// the WHERE clause matched the row.
        /// </summary>
        public bool Update(ResumePhaseEntity e)
        {
            string sql = @"
	UPDATE ResumePhase SET 
		[PhaseName] = IFNULL(NULLIF(@PhaseName,''),[PhaseName])
	WHERE [PhaseId] = @PhaseId";

            //定义参数列表
            SQLiteParameter[] pms = new SQLiteParameter[2]{
                    new SQLiteParameter("@PhaseId",DbType.Byte),
                    new SQLiteParameter("@PhaseName",DbType.String)
			};
            //定义参数值
            int i = 0;
            pms[i++].Value = e.PhaseId;
            pms[i++].Value = e.PhaseName;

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
        /// Deletes the row whose PhaseId matches e.PhaseId; true means a row was removed.
        /// </summary>
        public bool Delete(ResumePhaseEntity e)
        {
            string sql = @"DELETE FROM [ResumePhase] WHERE [PhaseId] = @PhaseId";

            //定义参数列表
            SQLiteParameter[] pms = new SQLiteParameter[2]{
                    new SQLiteParameter("@PhaseId",DbType.Byte),
                    new SQLiteParameter("@PhaseName",DbType.String)
			};
            //定义参数值
            int i = 0;
            pms[i++].Value = e.PhaseId;
            pms[i++].Value = e.PhaseName;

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
		/// The SQL has no WHERE clause, so every ResumePhase row is returned, converted by
		/// Translate.
		/// </summary>
		public ResumePhaseCollection Select(ResumePhaseEntity e)
		{
            //SQL语句字段查询定义
            string sql = @"
	SELECT
		[PhaseId],		
		[PhaseName]		
	FROM ResumePhase";

            //定义参数列表
            SQLiteParameter[] pms = new SQLiteParameter[2]{
                    new SQLiteParameter("@PhaseId",DbType.Byte),
                    new SQLiteParameter("@PhaseName",DbType.String)
			};
            //定义参数值
            int i = 0;
            pms[i++].Value = e.PhaseId;
            pms[i++].Value = e.PhaseName;

            try
            {
                // The reader is disposed when the using block ends, after Translate has copied all
                // rows.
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
        public bool Exists(string PhaseId)
        {
            //定义SQL语句
            string sql = @"	SELECT 1 FROM ResumePhase WHERE PhaseId=@PhaseId";
            //定义查询参数对象
            SQLiteParameter[] pms = new SQLiteParameter[1]{
                    new SQLiteParameter("@PhaseId",DbType.String)};
            //定义参数值
            int i = 0;
            pms[i++].Value = PhaseId;
            try
            {
                // A matching row yields the scalar 1 and so true; no matching PhaseId yields null
                // and so false. Here PhaseId arrives as a string and is bound as DbType.String.
                return (db.ExecuteScalar(CommandType.Text, sql, pms) != null);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
		
		#region Inner private fuction.
		/// <summary>
		/// Reads PhaseId as a byte from column 0 and PhaseName as a string from column 1, matching
		/// Select's column order. NULL columns keep the entity's constructed values, and a null or
		/// closed reader gives an empty collection.
		/// </summary>
		private ResumePhaseCollection Translate(IDataReader reader)
		{
            ResumePhaseCollection list = new ResumePhaseCollection();
            if (reader != null && !reader.IsClosed)
            {
				while(reader.Read())
				{
					ResumePhaseEntity e = new ResumePhaseEntity();
					
                    // Pre-increment from -1 makes the first read column 0, and each later line
                    // moves one column on.
                    int i = -1;
                    if (!reader.IsDBNull(++i)) e.PhaseId = reader.GetByte(i);
                    if (!reader.IsDBNull(++i)) e.PhaseName = reader.GetString(i);
					
                    list.Add(e);

				}
			}
			return list;
		}
		#endregion
	}
}
