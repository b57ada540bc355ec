using System;
using System.Data.SQLite;
using System.Data;
namespace GsEditor
{
    /// <summary>
    /// Abstract with only static members, so it is never instantiated and every call goes through
    /// the type name.
    /// </summary>
    public abstract class rainbowhelper
    {
        /// <summary>
        /// The database file is resolved from the application base directory, not the working
        /// directory, so it must sit in Data beside the executable.
        /// </summary>
        private static readonly string connectionString = "Data Source=" + AppDomain.CurrentDomain.BaseDirectory+@"Data\rainbow;Password=DB_PASSWORD_PLACEHOLDER";
        /// <summary>
        /// A fresh install has no database: the Data folder and the rainbow table are made the
        /// first time the helper is used.
        /// </summary>
        static rainbowhelper()
        {
            System.IO.Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "Data");
            ExecuteNonQuery("CREATE TABLE IF NOT EXISTS rainbow(id INTEGER PRIMARY KEY AUTOINCREMENT, category TEXT, title TEXT, content BLOB, creationTime TEXT, modificationTime TEXT)");
        }
        /// <summary>
        /// 执行数据库操作非查询的方法
        /// </summary>
        /// <param name="cmdText">执行命令</param>
        /// <param name="cmdParms">非查询命令参数</param>
        /// <returns></returns>
        public static int ExecuteNonQuery(string cmdText, params SQLiteParameter[] cmdParms)
        {
            
            //实例化命令对象和connection对象
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            SQLiteCommand command = new SQLiteCommand();
            try
            {
                //调用 PrepareCommand方法，对SQLiteCommand类对象属性赋值
                PrepareCommand(command, conn, cmdText, cmdParms);
                //执行数据库操作
                int val = command.ExecuteNonQuery();
                //清除对象所有参数
                command.Parameters.Clear();
                conn.Close();
                //返回执行结果
                return val;
            }
            catch
            {
                // Every failure reaches callers as a plain Exception with this message, so they
                // must catch Exception rather than SQLiteException.
                conn.Close();
                throw new Exception("Database Error");
            }
        }

        /// <summary>
        /// SQLiteDataReader数据库查询方法
        /// </summary>
        /// <param name="cmdText">command执行字段</param>
        /// <param name="cmdParms">command参数字段</param>
        /// <returns>返回SQLiteDataReader</returns>
        public static SQLiteDataReader ExecuteReader(string cmdText, params SQLiteParameter[] cmdParms)
        {
            //实例化SQLite类Connection和SQLiteCommand
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            SQLiteCommand cmd = new SQLiteCommand();
            // With CloseConnection the connection stays open after return and closes only when the
            // caller closes the returned reader.
            try
            {
                //调用 PrepareCommand方法，对SQLiteCommand类对象属性赋值
                PrepareCommand(cmd, conn, cmdText, cmdParms);
                //调用 SQLiteCommand的 ExecuteReader 方法
                SQLiteDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                //清除参数
                cmd.Parameters.Clear();
                //返回查询得到的SQLiteData
                return rdr;
            }
            catch
            {
                // No reader exists to close the connection, so it is closed here.
                conn.Close();
                throw new Exception("Database Error");
            }
        }

        /// <summary>
        /// 用于向语句中附加参数
        /// </summary>
        /// <param name="parameterName">参数名</param>
        /// <param name="value">参数值</param>
        /// <returns>附加参数的SQLite的LiteParameter</returns>
        public static SQLiteParameter AddParameter(string parameterName, Object value)
        {
            return new SQLiteParameter(parameterName, value);
        }

        /// <summary>
        /// 对SQLiteCommand进行配置
        /// </summary>
        /// <param name="cmd">命令对象</param>
        /// <param name="conn">数据连接对象</param>
        /// <param name="cmdText">命令字符串</param>
        /// <param name="cmdParms">命令参数</param>
        private static void PrepareCommand(SQLiteCommand cmd, SQLiteConnection conn, string cmdText, SQLiteParameter[] cmdParms)
        {
            //判断数据库连接状态
            if (conn.State != ConnectionState.Open)
            {
                // Both callers pass a new connection, so this always opens it here.
                conn.Open();
            }
            //cmd属性赋值
            cmd.Connection = conn;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = cmdText;
            // A null array adds nothing; calling with no parameters passes an empty array.
            if (cmdParms != null)
            {
                foreach (SQLiteParameter parm in cmdParms) 
                {
                    cmd.Parameters.Add(parm);
                }

            }

        }
    }
}
