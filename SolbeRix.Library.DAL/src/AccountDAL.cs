/*
 * Reads and writes rows of the SQLite Account table, mapping each row to an AccountEntity and
 * back. Every public method builds a SQL string and an array of SQLiteParameter objects, fills the
 * parameter values from the entity by position, and hands both to a DataBaseOperatorII instance.
 * Queries pass their reader to Translate, which turns each row into an entity by column position,
 * so the SELECT column order and Translate's read order must stay in step. SetDefault and
 * GetDefault treat the IsDefault column as a default-account marker: SetDefault clears it on every
 * row before setting it on one.
 */
using System;
using System.Data;
using System.Data.SQLite;
using SolbeRix.Library.Entity;
using SolbeRix.Utility;

namespace SolbeRix.Library.DAL
{
	public class AccountDAL
	{
		/// <summary>
		/// Shared instance created when the type is first used; the constructor stays public, so
		/// other instances, each with its own DataBaseOperatorII, can still be made.
		/// </summary>
		public static AccountDAL Singleton = new AccountDAL();
		/// <summary>
		/// Every query and command in this class goes through this operator, created once per
		/// instance in the constructor and reused for each call.
		/// </summary>
		private DataBaseOperatorII db;		
		public AccountDAL()
		{
			db = new DataBaseOperatorII();
		}
		#region 设为默认邮箱
		/// <summary>
		/// 设为默认邮箱
		/// </summary>
		/// <param name="e"></param>
		/// <returns></returns>
		public bool SetDefault( AccountEntity e )
		{
			// Both statements run in one command: the first clears IsDefault on every row, the
			// second writes e.IsDefault on the row matching AccountId, so at most one row stays
			// default. Passing an entity with IsDefault false leaves no default row at all.
			var sql = @"
	UPDATE Account SET [IsDefault] = 0;
    UPDATE Account SET [IsDefault] = @IsDefault	
	WHERE [AccountId] = @AccountId";

			SQLiteParameter[] p = new SQLiteParameter[]{
				new SQLiteParameter( "@AccountId" , DbType.Int32 ),
				new SQLiteParameter( "@IsDefault" , DbType.Boolean )
			};
			// Values are assigned by index, so the order of these assignments must match the order
			// the parameters were declared in above.
			int i = 0;
			p[ i++ ].Value = e.AccountId;
			p[ i++ ].Value = e.IsDefault;
			bool es;
			try
			{
				 // True when the operator reports an affected-row count above zero.
				 es = this.db.ExecuteNonQuery( CommandType.Text , sql , p ) > 0;
			}
			catch( Exception ex )
			{
				throw ex;
			}
            return es;
		}
		#endregion

		#region 获取默认邮件账户
		/// <summary>
		/// 获取默认邮件账户
		/// </summary>
		/// <returns></returns>
		public AccountEntity GetDefault( AccountEntity e )
		{
			// A fresh entity is used with only IsDefault set to true before it is handed to
			// SelectExt.
			AccountEntity result = new AccountEntity();
			result.IsDefault = true;
			// The search uses the prepared entity whose IsDefault is true.
			var collection = this.SelectExt( result );
			// When several rows are marked default, the first one the reader returns wins; when
			// none is, null is returned, so callers must check for null.
			if( collection.Count > 0 )
			{
				result = collection[ 0 ];
			}
			else
				result = null;
			return result;
		}
		#endregion

		#region 其它方法
		/// <summary>
		/// 扩展的条件查询方法  加入了条件 isdefalut.
		/// </summary>
		/// <param name="e"></param>
		/// <returns></returns>
		public AccountCollection SelectExt( AccountEntity e )
		{
			// WHERE 1=1 lets filters be appended with a leading 'and'; the only one appended is
			// the IsDefault condition below, so this returns every account whose IsDefault equals
			// e.IsDefault.
			var sql = @"
	SELECT
		[AccountId],		
		[Type],		
		[IsAuthentication],		
		[DisplayName],		
		[SMTPAddress],		
		[SMTPPort],		
		[IsSMTPUsingSSL],		
		[POP3Address],		
		[POP3Port],		
		[IsPOP3UsingSSL],		
		[Username],		
		[Password],		
		[LastReceivedTime],		
		[IsEnable],		
		[IsDefault],		
		[IsMarkDelete]		
	FROM Account where 1=1 ";

			SQLiteParameter[] p = new SQLiteParameter[]{
				new SQLiteParameter( "@AccountId" , DbType.Int32 ),
				new SQLiteParameter( "@Type" , DbType.Int32 ),
				new SQLiteParameter( "@IsAuthentication" , DbType.Boolean ),
				new SQLiteParameter( "@DisplayName" , DbType.String ),
				new SQLiteParameter( "@SMTPAddress" , DbType.String ),
				new SQLiteParameter( "@SMTPPort" , DbType.Int32 ),
				new SQLiteParameter( "@IsSMTPUsingSSL" , DbType.Boolean ),
				new SQLiteParameter( "@POP3Address" , DbType.String ),
				new SQLiteParameter( "@POP3Port" , DbType.Int32 ),
				new SQLiteParameter( "@IsPOP3UsingSSL" , DbType.Boolean ),
				new SQLiteParameter( "@Username" , DbType.String ),
				new SQLiteParameter( "@Password" , DbType.String ),
				new SQLiteParameter( "@IsEnable" , DbType.Boolean ),
				new SQLiteParameter( "@IsDefault" , DbType.Boolean ),
				new SQLiteParameter( "@LastReceivedTime" , DbType.DateTime ),
			};
			int i = 0;
			p[ i++ ].Value = e.AccountId;
			p[ i++ ].Value = e.Type;
			p[ i++ ].Value = e.IsAuthentication;
			p[ i++ ].Value = e.DisplayName;
			p[ i++ ].Value = e.SMTPAddress;
			p[ i++ ].Value = e.SMTPPort;
			p[ i++ ].Value = e.IsSMTPUsingSSL;
			p[ i++ ].Value = e.POP3Address;
			p[ i++ ].Value = e.POP3Port;
			p[ i++ ].Value = e.IsPOP3UsingSSL;
			p[ i++ ].Value = e.Username;
			p[ i++ ].Value = e.Password;
			p[ i++ ].Value = e.IsEnable;
			p[ i++ ].Value = e.IsDefault;
			// DateTime.MinValue marks an unset time and is bound as NULL.
			p[ i++ ].Value = e.LastReceivedTime == DateTime.MinValue ? null : ( object )e.LastReceivedTime;
			sql += " and IsDefault=@IsDefault ";
			// The reader is disposed in finally whether Translate succeeds or throws.
			IDataReader reader = null;
			AccountCollection es;
			try
			{
				reader = this.db.ExecuteReader( CommandType.Text , sql , p );
				es = this.Translate( reader );
			}
			catch( Exception ex )
			{
				throw ex;
			}
			finally
			{
				if( reader != null )
				{
					reader.Dispose();
				}

			}
			return es;
		}

		#endregion

		#region 添加数据
		public int Insert( AccountEntity e )
		{
			// The second statement returns the rowid SQLite assigned to the new row, so AccountId
			// is not bound here and comes back as the return value instead.
			var sql = @"INSERT INTO Account([Type], [IsAuthentication], [DisplayName], [SMTPAddress], [SMTPPort], [IsSMTPUsingSSL], [POP3Address], [POP3Port], [IsPOP3UsingSSL], [Username], [Password], [LastReceivedTime], [IsEnable], [IsDefault], [IsMarkDelete] )VALUES( @Type, @IsAuthentication, @DisplayName, @SMTPAddress, @SMTPPort, @IsSMTPUsingSSL, @POP3Address, @POP3Port, @IsPOP3UsingSSL, @Username, @Password, @LastReceivedTime, @IsEnable, @IsDefault, @IsMarkDelete );SELECT last_insert_rowid() AS RecordID";

			SQLiteParameter[] p = new SQLiteParameter[]{			
				new SQLiteParameter( "@Type" , DbType.Int32 ),
				new SQLiteParameter( "@IsAuthentication" , DbType.Boolean ),
				new SQLiteParameter( "@DisplayName" , DbType.String ),
				new SQLiteParameter( "@SMTPAddress" , DbType.String ),
				new SQLiteParameter( "@SMTPPort" , DbType.Int32 ),
				new SQLiteParameter( "@IsSMTPUsingSSL" , DbType.Boolean ),
				new SQLiteParameter( "@POP3Address" , DbType.String ),
				new SQLiteParameter( "@POP3Port" , DbType.Int32 ),
				new SQLiteParameter( "@IsPOP3UsingSSL" , DbType.Boolean ),
				new SQLiteParameter( "@Username" , DbType.String ),
				new SQLiteParameter( "@Password" , DbType.String ),
				new SQLiteParameter( "@LastReceivedTime" , DbType.DateTime ),
				new SQLiteParameter( "@IsEnable" , DbType.Boolean ),
				new SQLiteParameter( "@IsDefault" , DbType.Boolean ),
				new SQLiteParameter( "@IsMarkDelete" , DbType.Boolean )
			};
			int i = 0;			
			p[ i++ ].Value = e.Type;
			p[ i++ ].Value = e.IsAuthentication;
			p[ i++ ].Value = e.DisplayName;
			p[ i++ ].Value = e.SMTPAddress;
			p[ i++ ].Value = e.SMTPPort;
			p[ i++ ].Value = e.IsSMTPUsingSSL;
			p[ i++ ].Value = e.POP3Address;
			p[ i++ ].Value = e.POP3Port;
			p[ i++ ].Value = e.IsPOP3UsingSSL;
			p[ i++ ].Value = e.Username;
			p[ i++ ].Value = e.Password;
			// An unset time (DateTime.MinValue) is stored as NULL rather than as the minimum date.
			p[ i++ ].Value = e.LastReceivedTime == DateTime.MinValue ? null : ( object )e.LastReceivedTime;
			p[ i++ ].Value = e.IsEnable;
			p[ i++ ].Value = e.IsDefault;
			p[ i++ ].Value = e.IsMarkDelete;
			try
			{
				// A null scalar becomes the string "-1"; the value is then parsed through its
				// string form, e.g. a rowid of 7 gives "7" and returns 7, while a rowid above
				// int.MaxValue fails TryParse and also yields -1.
				object accountId = this.db.ExecuteScalar( CommandType.Text , sql , p ) ?? "-1";
				int result;
				if( int.TryParse( accountId.ToString() , out result ) )
					return result;
				else
					return -1;
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}
		#endregion

		#region 修改数据
		public bool Update( AccountEntity e )
		{
			// Each column becomes IFNULL(NULLIF(@x,''),[x]): a NULL or empty parameter keeps the
			// stored value, anything else overwrites it. So a DisplayName of null or "" leaves the
			// name unchanged, and a string column cannot be set to an empty string through this
			// method.
			var sql = @"
	UPDATE Account SET 
		[Type] = IFNULL(NULLIF(@Type,''),[Type]),
		[IsAuthentication] = IFNULL(NULLIF(@IsAuthentication,''),[IsAuthentication]),
		[DisplayName] = IFNULL(NULLIF(@DisplayName,''),[DisplayName]),
		[SMTPAddress] = IFNULL(NULLIF(@SMTPAddress,''),[SMTPAddress]),
		[SMTPPort] = IFNULL(NULLIF(@SMTPPort,''),[SMTPPort]),
		[IsSMTPUsingSSL] = IFNULL(NULLIF(@IsSMTPUsingSSL,''),[IsSMTPUsingSSL]),
		[POP3Address] = IFNULL(NULLIF(@POP3Address,''),[POP3Address]),
		[POP3Port] = IFNULL(NULLIF(@POP3Port,''),[POP3Port]),
		[IsPOP3UsingSSL] = IFNULL(NULLIF(@IsPOP3UsingSSL,''),[IsPOP3UsingSSL]),
		[Username] = IFNULL(NULLIF(@Username,''),[Username]),
		[Password] = IFNULL(NULLIF(@Password,''),[Password]),
		[LastReceivedTime] = IFNULL(NULLIF(@LastReceivedTime,''),[LastReceivedTime]),
		[IsEnable] = IFNULL(NULLIF(@IsEnable,''),[IsEnable]),
		[IsDefault] = IFNULL(NULLIF(@IsDefault,''),[IsDefault]),
		[IsMarkDelete] = IFNULL(NULLIF(@IsMarkDelete,''),[IsMarkDelete])
	WHERE [AccountId] = @AccountId";

			SQLiteParameter[] p = new SQLiteParameter[]{
				new SQLiteParameter( "@AccountId" , DbType.Int32 ),
				new SQLiteParameter( "@Type" , DbType.Int32 ),
				new SQLiteParameter( "@IsAuthentication" , DbType.Boolean ),
				new SQLiteParameter( "@DisplayName" , DbType.String ),
				new SQLiteParameter( "@SMTPAddress" , DbType.String ),
				new SQLiteParameter( "@SMTPPort" , DbType.Int32 ),
				new SQLiteParameter( "@IsSMTPUsingSSL" , DbType.Boolean ),
				new SQLiteParameter( "@POP3Address" , DbType.String ),
				new SQLiteParameter( "@POP3Port" , DbType.Int32 ),
				new SQLiteParameter( "@IsPOP3UsingSSL" , DbType.Boolean ),
				new SQLiteParameter( "@Username" , DbType.String ),
				new SQLiteParameter( "@Password" , DbType.String ),
				new SQLiteParameter( "@LastReceivedTime" , DbType.DateTime ),
				new SQLiteParameter( "@IsEnable" , DbType.Boolean ),
				new SQLiteParameter( "@IsDefault" , DbType.Boolean ),
				new SQLiteParameter( "@IsMarkDelete" , DbType.Boolean )
			};
			int i = 0;
			p[ i++ ].Value = e.AccountId;
			p[ i++ ].Value = e.Type;
			p[ i++ ].Value = e.IsAuthentication;
			p[ i++ ].Value = e.DisplayName;
			p[ i++ ].Value = e.SMTPAddress;
			p[ i++ ].Value = e.SMTPPort;
			p[ i++ ].Value = e.IsSMTPUsingSSL;
			p[ i++ ].Value = e.POP3Address;
			p[ i++ ].Value = e.POP3Port;
			p[ i++ ].Value = e.IsPOP3UsingSSL;
			p[ i++ ].Value = e.Username;
			p[ i++ ].Value = e.Password;
			// An unset LastReceivedTime binds NULL, which through the IFNULL rule keeps the stored
			// time.
			p[ i++ ].Value = e.LastReceivedTime == DateTime.MinValue ? null : ( object )e.LastReceivedTime;
			p[ i++ ].Value = e.IsEnable;
			p[ i++ ].Value = e.IsDefault;
			p[ i++ ].Value = e.IsMarkDelete;
			try
			{
				int r = this.db.ExecuteNonQuery( CommandType.Text , sql , p );
				// True only when a row with e.AccountId exists; an id with no row updates nothing
				// and returns false.
				return r > 0;
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}
		#endregion

		#region 删除数据
		public bool Delete( AccountEntity e )
		{
			// Only AccountId decides which row is removed; the other entity fields play no part in
			// the match.
			var sql = "DELETE FROM [Account] WHERE [AccountId] = @AccountId";

			SQLiteParameter[] p = new SQLiteParameter[]{
				new SQLiteParameter( "@AccountId" , DbType.Int32 ),
				new SQLiteParameter( "@Type" , DbType.Int32 ),
				new SQLiteParameter( "@IsAuthentication" , DbType.Boolean ),
				new SQLiteParameter( "@DisplayName" , DbType.String ),
				new SQLiteParameter( "@SMTPAddress" , DbType.String ),
				new SQLiteParameter( "@SMTPPort" , DbType.Int32 ),
				new SQLiteParameter( "@IsSMTPUsingSSL" , DbType.Boolean ),
				new SQLiteParameter( "@POP3Address" , DbType.String ),
				new SQLiteParameter( "@POP3Port" , DbType.Int32 ),
				new SQLiteParameter( "@IsPOP3UsingSSL" , DbType.Boolean ),
				new SQLiteParameter( "@Username" , DbType.String ),
				new SQLiteParameter( "@Password" , DbType.String ),
				new SQLiteParameter( "@LastReceivedTime" , DbType.DateTime ),
				new SQLiteParameter( "@IsEnable" , DbType.Boolean ),
				new SQLiteParameter( "@IsDefault" , DbType.Boolean ),
				new SQLiteParameter( "@IsMarkDelete" , DbType.Boolean )
			};
			int i = 0;
			p[ i++ ].Value = e.AccountId;
			p[ i++ ].Value = e.Type;
			p[ i++ ].Value = e.IsAuthentication;
			p[ i++ ].Value = e.DisplayName;
			p[ i++ ].Value = e.SMTPAddress;
			p[ i++ ].Value = e.SMTPPort;
			p[ i++ ].Value = e.IsSMTPUsingSSL;
			p[ i++ ].Value = e.POP3Address;
			p[ i++ ].Value = e.POP3Port;
			p[ i++ ].Value = e.IsPOP3UsingSSL;
			p[ i++ ].Value = e.Username;
			p[ i++ ].Value = e.Password;
			p[ i++ ].Value = e.LastReceivedTime == DateTime.MinValue ? null : ( object )e.LastReceivedTime;
			p[ i++ ].Value = e.IsEnable;
			p[ i++ ].Value = e.IsDefault;
			p[ i++ ].Value = e.IsMarkDelete;
			try
			{
				int r = this.db.ExecuteNonQuery( CommandType.Text , sql , p );
				// False when no row had that AccountId.
				return r > 0;
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}
		#endregion

		#region 查询数据
		public AccountCollection Select( AccountEntity e )
		{
			// Each filter compares a column with IFNULL(NULLIF(@x,''),[x]); a NULL or empty
			// parameter turns into column = column, which matches every row where that column is
			// not NULL. A NULL @LastReceivedTime also matches rows that were never received.
			var sql = @"
	SELECT
		[AccountId],		
		[Type],		
		[IsAuthentication],		
		[DisplayName],		
		[SMTPAddress],		
		[SMTPPort],		
		[IsSMTPUsingSSL],		
		[POP3Address],		
		[POP3Port],		
		[IsPOP3UsingSSL],		
		[Username],		
		[Password],		
		[LastReceivedTime],		
		[IsEnable],		
		[IsDefault],		
		[IsMarkDelete]		
	FROM Account
	WHERE 1 = 1 
		AND	[Type] = IFNULL(NULLIF(@Type,''),[Type])
		AND	[IsAuthentication] = IFNULL(NULLIF(@IsAuthentication,''),[IsAuthentication])
		AND	[DisplayName] = IFNULL(NULLIF(@DisplayName,''),[DisplayName])
		AND	[SMTPAddress] = IFNULL(NULLIF(@SMTPAddress,''),[SMTPAddress])
		AND	[SMTPPort] = IFNULL(NULLIF(@SMTPPort,''),[SMTPPort])
		AND	[IsSMTPUsingSSL] = IFNULL(NULLIF(@IsSMTPUsingSSL,''),[IsSMTPUsingSSL])
		AND	[POP3Address] = IFNULL(NULLIF(@POP3Address,''),[POP3Address])
		AND	[POP3Port] = IFNULL(NULLIF(@POP3Port,''),[POP3Port])
		AND	[IsPOP3UsingSSL] = IFNULL(NULLIF(@IsPOP3UsingSSL,''),[IsPOP3UsingSSL])
		AND	[Username] = IFNULL(NULLIF(@Username,''),[Username])
		AND	[Password] = IFNULL(NULLIF(@Password,''),[Password])
		AND (@LastReceivedTime IS NULL OR [LastReceivedTime] = @LastReceivedTime)
		AND	[IsEnable] = IFNULL(NULLIF(@IsEnable,''),[IsEnable])
		AND	[IsDefault] = IFNULL(NULLIF(@IsDefault,''),[IsDefault])
		AND	[IsMarkDelete] = IFNULL(NULLIF(@IsMarkDelete,''),[IsMarkDelete])
";

			// Values below are assigned by index into this array, so the declaration order and the
			// assignment order must stay the same.
			SQLiteParameter[] p = new SQLiteParameter[]{
				new SQLiteParameter( "@AccountId" , DbType.Int32 ),
				new SQLiteParameter( "@Type" , DbType.Int32 ),
				new SQLiteParameter( "@IsAuthentication" , DbType.Boolean ),
				new SQLiteParameter( "@DisplayName" , DbType.String ),
				new SQLiteParameter( "@SMTPAddress" , DbType.String ),
				new SQLiteParameter( "@SMTPPort" , DbType.Int32 ),
				new SQLiteParameter( "@IsSMTPUsingSSL" , DbType.Boolean ),
				new SQLiteParameter( "@POP3Address" , DbType.String ),
				new SQLiteParameter( "@POP3Port" , DbType.Int32 ),
				new SQLiteParameter( "@IsPOP3UsingSSL" , DbType.Boolean ),
				new SQLiteParameter( "@Username" , DbType.String ),
				new SQLiteParameter( "@Password" , DbType.String ),
				new SQLiteParameter( "@LastReceivedTime" , DbType.DateTime ),
				new SQLiteParameter( "@IsEnable" , DbType.Boolean ),
				new SQLiteParameter( "@IsDefault" , DbType.Boolean ),
				new SQLiteParameter( "@IsMarkDelete" , DbType.Boolean )
			};
			int i = 0;
			p[ i++ ].Value = e.AccountId;
			p[ i++ ].Value = e.Type;
			p[ i++ ].Value = e.IsAuthentication;
			p[ i++ ].Value = e.DisplayName;
			p[ i++ ].Value = e.SMTPAddress;
			p[ i++ ].Value = e.SMTPPort;
			p[ i++ ].Value = e.IsSMTPUsingSSL;
			p[ i++ ].Value = e.POP3Address;
			p[ i++ ].Value = e.POP3Port;
			p[ i++ ].Value = e.IsPOP3UsingSSL;
			p[ i++ ].Value = e.Username;
			p[ i++ ].Value = e.Password;
			// An entity whose time was never set binds NULL here, which switches the time filter
			// off.
			p[ i++ ].Value = e.LastReceivedTime == DateTime.MinValue ? null : ( object )e.LastReceivedTime;
			p[ i++ ].Value = e.IsEnable;
			p[ i++ ].Value = e.IsDefault;
			p[ i++ ].Value = e.IsMarkDelete;
			// Disposing in finally closes the reader even when Translate throws part way through
			// the rows.
			IDataReader reader = null;
			AccountCollection es;
			try
			{
				reader = this.db.ExecuteReader( CommandType.Text , sql , p );
				es = this.Translate( reader );
			}
			catch( Exception ex )
			{
				throw ex;
			}
			finally
			{
				if( reader != null )
				{
					reader.Dispose();
				}
			}
			return es;
		}

		#endregion

		#region 判断该记录是否存在
		public bool Exists( string AccountId )
		{
			// Selects a constant 1 for a matching row; any non-null scalar is taken as a match and
			// null as no row.
			var sql = "	SELECT 1 FROM Account WHERE AccountId=@AccountId";
			SQLiteParameter[] p = new SQLiteParameter[]{
				new SQLiteParameter( "@AccountId" , DbType.String )
			};
			int i = 0;
			p[ i++ ].Value = AccountId;
			try
			{
				return this.db.ExecuteScalar( CommandType.Text , sql , p ) != null;
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}

		#endregion

		#region 转译
		/// <summary>
		/// 转译
		/// </summary>
		/// <param name="reader"></param>
		/// <returns></returns>
		private AccountCollection Translate( IDataReader reader )
		{
			// Returns an empty collection, not null, when the reader is null, closed or has no
			// rows.
			AccountCollection collection = new AccountCollection();
			if( reader != null && !reader.IsClosed )
			{
				while( reader.Read() )
				{
					AccountEntity entity = new AccountEntity();
					// i starts at -1 and is pre-incremented before each read, so columns are read
					// by position 0 to 15 in the order of the SELECT lists in Select and
					// SelectExt; adding or reordering a column there needs the same change here.
					int i = -1;
					// A NULL column is skipped, leaving the entity's default value for that
					// property.
					if( !reader.IsDBNull( ++i ) )
					{
						entity.AccountId = reader.GetInt32( i );
					}
					if( !reader.IsDBNull( ++i ) )
					{
						entity.Type = reader.GetInt32( i );
					}
					if( !reader.IsDBNull( ++i ) )
					{
						entity.IsAuthentication = reader.GetBoolean( i );
					}
					if( !reader.IsDBNull( ++i ) )
					{
						entity.DisplayName = reader.GetString( i ); ;
					}
					if( !reader.IsDBNull( ++i ) )
					{
						entity.SMTPAddress = reader.GetString( i ); ;
					}
					if( !reader.IsDBNull( ++i ) )
					{
						entity.SMTPPort = reader.GetInt32( i );
					}
					if( !reader.IsDBNull( ++i ) )
					{
						entity.IsSMTPUsingSSL = reader.GetBoolean( i );
					}
					if( !reader.IsDBNull( ++i ) )
					{
						entity.POP3Address = reader.GetString( i ); ;
					}
					if( !reader.IsDBNull( ++i ) )
					{
						entity.POP3Port = reader.GetInt32( i );
					}
					if( !reader.IsDBNull( ++i ) )
					{
						entity.IsPOP3UsingSSL = reader.GetBoolean( i );
					}
					if( !reader.IsDBNull( ++i ) )
					{
						entity.Username = reader.GetString( i ); ;
					}
					if( !reader.IsDBNull( ++i ) )
					{
						entity.Password = reader.GetString( i ); ;
					}
					if( !reader.IsDBNull( ++i ) )
					{
						// A NULL time is not read, so the property keeps the entity's default; the
						// write methods store DateTime.MinValue as NULL.
						entity.LastReceivedTime = reader.GetDateTime( i );
					}
					if( !reader.IsDBNull( ++i ) )
					{
						entity.IsEnable = reader.GetBoolean( i );
					}
					if( !reader.IsDBNull( ++i ) )
					{
						entity.IsDefault = reader.GetBoolean( i );
					}
					if( !reader.IsDBNull( ++i ) )
					{
						entity.IsMarkDelete = reader.GetBoolean( i );
					}
					// Rows are added in reader order, which GetDefault relies on when it takes the
					// first entry.
					collection.Add( entity );
				}
			}
			return collection;
		}
		#endregion
	}
}
