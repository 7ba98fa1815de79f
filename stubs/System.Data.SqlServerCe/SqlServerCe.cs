// SQL Server Compact (System.Data.SqlServerCe) の置き換えです。
// 本物は Linux では手に入らないので、テーブルアダプターが呼ぶメンバーだけを同じ名前で持ち、
// すべての呼び出しを Mono の Mono.Data.Sqlite (SQLite) に渡します。
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// データベースへの接続です。SqliteConnection に渡します。
    /// </summary>
    public sealed class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection connection;

        public SqlCeConnection(string connectionString)
        {
            DataSource = dataSourcePath(connectionString);
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder["Data Source"] = DataSource;
            connection = new SqliteConnection(builder.ConnectionString);
        }

        /// <summary>
        /// データベースファイルのパス (|DataDirectory| は展開済み)
        /// </summary>
        public string DataSource { get; private set; }

        public void Open()
        {
            connection.Open();
        }

        public void Dispose()
        {
            connection.Dispose();
        }

        /// <summary>
        /// 接続文字列の Data Source を .NET と同じように読みます。
        /// |DataDirectory| は AppDomain の "DataDirectory"、無ければアプリケーションのフォルダーにし、\ は OS の区切りにします。
        /// </summary>
        internal static string dataSourcePath(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            string path = ((string)builder["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
            const string dataDirectory = "|DataDirectory|";
            if (path.StartsWith(dataDirectory, StringComparison.OrdinalIgnoreCase))
            {
                string directory = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(directory))
                {
                    directory = AppDomain.CurrentDomain.BaseDirectory;
                }
                path = Path.Combine(directory, path.Substring(dataDirectory.Length).TrimStart(Path.DirectorySeparatorChar));
            }
            return path;
        }
    }

    /// <summary>
    /// SQL 文です。SqliteCommand に渡します。
    /// </summary>
    public sealed class SqlCeCommand : IDisposable
    {
        internal readonly SqliteCommand command;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            command = new SqliteCommand(commandText, connection.connection);
            Parameters = new SqlCeParameterCollection(command.Parameters);
        }

        public SqlCeParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return command.ExecuteNonQuery();
        }

        public void Dispose()
        {
            command.Dispose();
        }
    }

    /// <summary>
    /// SQL 文の @名前 のパラメーターです。
    /// </summary>
    public sealed class SqlCeParameter
    {
        internal readonly SqliteParameter parameter;

        public SqlCeParameter(string parameterName, object value)
        {
            parameter = new SqliteParameter(parameterName, value);
        }
    }

    /// <summary>
    /// SqlCeCommand のパラメーターの集まりです。
    /// </summary>
    public sealed class SqlCeParameterCollection
    {
        private readonly SqliteParameterCollection parameters;

        internal SqlCeParameterCollection(SqliteParameterCollection parameters_)
        {
            parameters = parameters_;
        }

        public SqlCeParameter Add(SqlCeParameter value)
        {
            parameters.Add(value.parameter);
            return value;
        }
    }

    /// <summary>
    /// SELECT の結果で DataTable を満たします。SqliteDataAdapter に渡します。
    /// </summary>
    public sealed class SqlCeDataAdapter
    {
        private readonly SqliteDataAdapter adapter;

        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            adapter = new SqliteDataAdapter(selectCommand.command);
        }

        public int Fill(DataTable dataTable)
        {
            return adapter.Fill(dataTable);
        }
    }

    /// <summary>
    /// データベースファイルを作ります。
    /// </summary>
    public sealed class SqlCeEngine
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString_)
        {
            connectionString = connectionString_;
        }

        public void CreateDatabase()
        {
            // SqlCeEngine.CreateDatabase in SQL Server Compact throws when the database file
            // already exists. This stub instead calls SqliteConnection.CreateFile, which creates
            // the file with File.Create, so an existing file is emptied rather than rejected. The
            // new file is an empty SQLite database, not an .sdf file.
            SqliteConnection.CreateFile(SqlCeConnection.dataSourcePath(connectionString));
        }
    }
}
