using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
namespace GsEditor
{
    /// <summary>
    /// The notes database, Data\gsedit beside the executable; static members only, like
    /// rainbowhelper. The Data folder and the article table are made the first time it is used.
    /// </summary>
    public abstract class SqliteHelper
    {
        internal static readonly string connectionString = "Data Source=" + AppDomain.CurrentDomain.BaseDirectory + @"Data\gsedit;Password=<DATABASE_PASSWORD>";

        static SqliteHelper()
        {
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "Data");
            ExecuteNonQuery("CREATE TABLE IF NOT EXISTS article(id INTEGER PRIMARY KEY AUTOINCREMENT, category TEXT, title TEXT, content BLOB, creationTime TEXT, modificationTime TEXT)");
        }

        /// <summary>
        /// 执行数据库操作非查询的方法
        /// </summary>
        public static int ExecuteNonQuery(string cmdText, params SQLiteParameter[] cmdParms)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                return PrepareCommand(conn, cmdText, cmdParms).ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// The connection closes when the caller closes the returned reader, or here when the
        /// query fails.
        /// </summary>
        public static SQLiteDataReader ExecuteReader(string cmdText, params SQLiteParameter[] cmdParms)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                return PrepareCommand(conn, cmdText, cmdParms).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                conn.Close();
                throw;
            }
        }

        /// <summary>
        /// 用于向语句中附加参数
        /// </summary>
        public static SQLiteParameter AddParameter(string parameterName, Object value)
        {
            return new SQLiteParameter(parameterName, value);
        }

        private static SQLiteCommand PrepareCommand(SQLiteConnection conn, string cmdText, SQLiteParameter[] cmdParms)
        {
            conn.Open();
            SQLiteCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = cmdText;
            if (cmdParms != null)
            {
                foreach (SQLiteParameter parm in cmdParms)
                {
                    cmd.Parameters.Add(parm);
                }
            }
            return cmd;
        }
    }
}
