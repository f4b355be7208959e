/*
 * Every public call opens its own connection through Open, builds the command with CreateCommand,
 * runs it and clears its parameters. ExecuteNonQuery and ExecuteScalar close the connection before
 * returning. ExecuteReader hands its connection to the returned reader, which the caller must
 * dispose. When the database file does not exist, Open first creates it from schema.sql under a
 * lock.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace SolbeRix.Utility
{
    /// <summary>
    /// 数据库操作类: 程序db目录下的SQLite数据库, 不存在时按随程序发布的db\schema.sql建立。
    /// 每次调用使用一个新连接(导入/收信在工作线程中写库); 读取器关闭时关闭其连接。
    /// </summary>
    public class DataBaseOperatorII
    {
        /// <summary>
        /// 数据库文件所在目录(程序目录下的db)
        /// </summary>
        public static string DataDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db");

        /// <summary>
        /// 数据库文件名
        /// </summary>
        public static string FileName = "SolbeRix.db3";

        private static readonly object createLock = new object();

        private SQLiteConnection Open()
        {
            string file = Path.Combine(DataDir, FileName);
            // The lock makes the existence check and the schema run one step, so two threads
            // opening at once cannot both run schema.sql on one new file.
            lock (createLock)
            {
                if (!File.Exists(file))
                {
                    Directory.CreateDirectory(DataDir);
                    // schema.sql is read from the same db folder as the database, and its
                    // statements run as a single command.
                    string schema = File.ReadAllText(Path.Combine(DataDir, "schema.sql"));
                    using (SQLiteConnection create = new SQLiteConnection("Data Source=" + file))
                    {
                        create.Open();
                        using (SQLiteCommand cmd = new SQLiteCommand(schema, create))
                        {
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            // Default Timeout sets the default command timeout to 30 seconds for this connection.
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + file + ";Default Timeout=30");
            conn.Open();
            return conn;
        }

        private SQLiteCommand CreateCommand(SQLiteConnection conn, CommandType cmdType, string cmdText, SQLiteParameter[] cmdParms)
        {
            SQLiteCommand cmd = new SQLiteCommand(cmdText, conn);
            cmd.CommandType = cmdType;
            if (cmdParms != null)
            {
                foreach (SQLiteParameter p in cmdParms)
                {
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        public int ExecuteNonQuery(CommandType cmdType, string cmdText, SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = CreateCommand(conn, cmdType, cmdText, cmdParms))
            {
                int rows = cmd.ExecuteNonQuery();
                // Detaches the caller's parameter objects from this command before it is disposed.
                cmd.Parameters.Clear();
                return rows;
            }
        }

        public object ExecuteScalar(CommandType cmdType, string cmdText, SQLiteParameter[] cmdParms)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = CreateCommand(conn, cmdType, cmdText, cmdParms))
            {
                object val = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                return val;
            }
        }

        public IDataReader ExecuteReader(CommandType cmdType, string cmdText, SQLiteParameter[] cmdParms)
        {
            SQLiteConnection conn = Open();
            try
            {
                SQLiteCommand cmd = CreateCommand(conn, cmdType, cmdText, cmdParms);
                // CloseConnection makes closing or disposing the reader also close conn, since
                // this method cannot dispose conn itself.
                SQLiteDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                cmd.Parameters.Clear();
                return reader;
            }
            catch
            {
                // If the command fails, no reader exists to close the connection, so it is closed
                // here before the exception propagates.
                conn.Close();
                throw;
            }
        }
    }
}
