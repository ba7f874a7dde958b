// Stand-in for System.Data.OleDb and the Jet provider, which Mono does not implement: the members
// the program calls, handing the SQL to SQLite through Mono.Data.Sqlite. The connection string's
// Data Source names an SQLite file; "\" in it stands for the local separator, and the file's name
// is matched without regard to letter case. A missing file fails at Open, as with Jet.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection m_sqlite;
        private readonly string m_file;

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    m_file = LocalFile(part.Substring(eq + 1).Trim());
            }
            if (m_file == null)
                throw new ArgumentException("连接字符串中没有 Data Source: " + connectionString);
            m_sqlite = new SqliteConnection("Data Source=" + m_file + ";FailIfMissing=True");
        }

        static string LocalFile(string path)
        {
            path = path.Replace('\\', Path.DirectorySeparatorChar);
            string dir = Path.GetDirectoryName(path);
            if (File.Exists(path) || !Directory.Exists(dir))
                return path;
            foreach (string f in Directory.GetFiles(dir))
                if (string.Equals(Path.GetFileName(f), Path.GetFileName(path), StringComparison.OrdinalIgnoreCase))
                    return f;
            return path;
        }

        public void Open()
        {
            if (!File.Exists(m_file))
                throw new FileNotFoundException("找不到数据库文件", m_file);
            // Opening an already open connection is ignored in this stub, whereas
            // System.Data.OleDb's Open throws InvalidOperationException.
            if (m_sqlite.State != ConnectionState.Open)
                m_sqlite.Open();
        }

        public void Close() { m_sqlite.Close(); }

        public void Dispose() { m_sqlite.Dispose(); }
    }

    public sealed class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand m_sqlite;
        private readonly OleDbParameterCollection m_parameters;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            m_sqlite = new SqliteCommand(commandText, connection.m_sqlite);
            m_parameters = new OleDbParameterCollection(m_sqlite);
        }

        public OleDbParameterCollection Parameters { get { return m_parameters; } }

        public OleDbDataReader ExecuteReader() { return new OleDbDataReader(m_sqlite.ExecuteReader()); }

        public void Dispose() { m_sqlite.Dispose(); }
    }

    /// <summary>OLE DB binds "?" by position: the names are not used.</summary>
    public sealed class OleDbParameterCollection
    {
        private readonly SqliteCommand m_command;

        internal OleDbParameterCollection(SqliteCommand command) { m_command = command; }

        public void AddWithValue(string parameterName, object value)
        {
            m_command.Parameters.Add(new SqliteParameter { Value = value });
        }
    }

    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader m_sqlite;

        internal OleDbDataReader(SqliteDataReader reader) { m_sqlite = reader; }

        public bool Read() { return m_sqlite.Read(); }

        public object this[string name] { get { return m_sqlite[name]; } }

        public void Close() { m_sqlite.Close(); }

        public void Dispose() { m_sqlite.Dispose(); }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly SqliteDataAdapter m_sqlite;

        public OleDbDataAdapter(OleDbCommand selectCommand) { m_sqlite = new SqliteDataAdapter(selectCommand.m_sqlite); }

        public int Fill(DataSet dataSet, string srcTable) { return m_sqlite.Fill(dataSet, srcTable); }

        public int Fill(DataTable dataTable) { return m_sqlite.Fill(dataTable); }
    }
}
