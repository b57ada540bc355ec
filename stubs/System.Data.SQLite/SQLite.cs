// Stand-in for System.Data.SQLite, built where $(OS) is not Windows_NT (Linux under Mono).
// The served System.Data.SQLite packages cannot open a database with a Password on this host,
// so each class here is a thin wrapper that hands on to Mono's own Mono.Data.Sqlite, with only
// the members that the program calls. Debian's SQLite has no encryption: the Password keyword
// is dropped, and the databases are stored unencrypted. A '\' in the data source is taken as the
// folder separator it is on Windows.
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteConnection
    {
        internal readonly SqliteConnection Inner;

        public SQLiteConnection(string connectionString)
        {
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder(connectionString);
            builder.Remove("Password");
            builder.DataSource = builder.DataSource.Replace('\\', '/');
            Inner = new SqliteConnection(builder.ToString());
        }

        public ConnectionState State { get { return Inner.State; } }

        public void Open() { Inner.Open(); }

        public void Close() { Inner.Close(); }

        public SQLiteCommand CreateCommand()
        {
            SQLiteCommand command = new SQLiteCommand();
            command.Connection = this;
            return command;
        }
    }

    public class SQLiteCommand
    {
        internal readonly SqliteCommand Inner = new SqliteCommand();
        private SQLiteConnection connection;

        public SQLiteCommand()
        {
            Parameters = new SQLiteParameterCollection(Inner.Parameters);
        }

        public SQLiteConnection Connection
        {
            get { return connection; }
            set { connection = value; Inner.Connection = value == null ? null : value.Inner; }
        }

        public CommandType CommandType
        {
            get { return Inner.CommandType; }
            set { Inner.CommandType = value; }
        }

        public string CommandText
        {
            get { return Inner.CommandText; }
            set { Inner.CommandText = value; }
        }

        public SQLiteParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery() { return Inner.ExecuteNonQuery(); }

        public SQLiteDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new SQLiteDataReader(Inner.ExecuteReader(behavior));
        }
    }

    public class SQLiteParameter
    {
        internal readonly SqliteParameter Inner;

        public SQLiteParameter(string parameterName, object value)
        {
            Inner = new SqliteParameter(parameterName, value);
        }
    }

    public class SQLiteParameterCollection
    {
        private readonly SqliteParameterCollection inner;

        internal SQLiteParameterCollection(SqliteParameterCollection inner) { this.inner = inner; }

        public int Add(SQLiteParameter parameter) { return inner.Add(parameter.Inner); }

        public void AddWithValue(string parameterName, object value) { inner.AddWithValue(parameterName, value); }

        public void Clear() { inner.Clear(); }
    }

    public class SQLiteDataReader
    {
        private readonly SqliteDataReader inner;

        internal SQLiteDataReader(SqliteDataReader inner) { this.inner = inner; }

        public object this[string name] { get { return inner[name]; } }

        public bool Read() { return inner.Read(); }

        public void Close() { inner.Close(); }
    }

    public class SQLiteDataAdapter
    {
        internal readonly SqliteDataAdapter Inner;

        public SQLiteDataAdapter(string commandText, SQLiteConnection connection)
        {
            Inner = new SqliteDataAdapter(commandText, connection.Inner);
        }

        public int Fill(DataSet dataSet, string srcTable) { return Inner.Fill(dataSet, srcTable); }

        public int Update(DataSet dataSet, string srcTable) { return Inner.Update(dataSet, srcTable); }
    }

    public class SQLiteCommandBuilder
    {
        public SQLiteCommandBuilder(SQLiteDataAdapter adapter)
        {
            new SqliteCommandBuilder(adapter.Inner);
        }
    }
}
