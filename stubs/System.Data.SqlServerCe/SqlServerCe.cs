// Stand-in for Microsoft SQL Server Compact (System.Data.SqlServerCe, Windows only) over SQLite
// through Mono.Data.Sqlite. It has only the members the program calls, and behaves for them as
// SQL CE does: a missing database file is not created, engine errors arrive as SqlCeException, and
// the three SQL CE CONVERT(...) forms of the program's SQL are rewritten for SQLite before running.
using System.Data.Common;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : DbException
    {
        public SqlCeException(string message, Exception inner) : base(message, inner) { }
    }

    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public SqlCeConnection(string connectionString)
        {
            DbConnectionStringBuilder cs = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string path = cs["Data Source"].ToString();
            if (Path.DirectorySeparatorChar == '/') path = path.Replace('\\', '/');
            // FailIfMissing: like SQL CE, opening a file that does not exist fails instead of creating it.
            Inner = new SqliteConnection(new DbConnectionStringBuilder { { "Data Source", path }, { "FailIfMissing", "True" } }.ConnectionString);
        }

        // Opened inside a TransactionScope the SQLite connection enlists in it.
        public void Open() { SqlCeCommand.Run(() => { Inner.Open(); return 0; }); }
        public void Close() { Inner.Close(); }
        public ConnectionState State { get { return Inner.State; } }
        public SqlCeTransaction BeginTransaction() { return new SqlCeTransaction(SqlCeCommand.Run(() => Inner.BeginTransaction())); }
        public void Dispose() { Inner.Dispose(); }
    }

    public class SqlCeTransaction : IDisposable
    {
        internal readonly SqliteTransaction Inner;
        internal SqlCeTransaction(SqliteTransaction inner) { Inner = inner; }
        public void Commit() { SqlCeCommand.Run(() => { Inner.Commit(); return 0; }); }
        public void Rollback() { SqlCeCommand.Run(() => { Inner.Rollback(); return 0; }); }
        public void Dispose() { Inner.Dispose(); }
    }

    public class SqlCeParameter
    {
        public SqlCeParameter(string parameterName, object value) { ParameterName = parameterName; Value = value; }
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class SqlCeParameterCollection : List<SqlCeParameter>
    {
        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            SqlCeParameter p = new SqlCeParameter(parameterName, value);
            Add(p);
            return p;
        }
    }

    public class SqlCeCommand : IDisposable
    {
        internal readonly SqliteCommand Inner = new SqliteCommand();
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;

        public SqlCeCommand() { }
        public SqlCeCommand(string commandText, SqlCeConnection connection) { CommandText = commandText; Connection = connection; }

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public SqlCeParameterCollection Parameters { get; } = new SqlCeParameterCollection();
        public SqlCeConnection Connection
        {
            get { return connection; }
            set { connection = value; Inner.Connection = value == null ? null : value.Inner; }
        }
        public SqlCeTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; Inner.Transaction = value == null ? null : value.Inner; }
        }

        public int ExecuteNonQuery() { return Run(() => Prepared().ExecuteNonQuery()); }
        public object ExecuteScalar() { return Run(() => Prepared().ExecuteScalar()); }
        public void Dispose() { Inner.Dispose(); }

        // The SQL CE forms in the program's SQL, written the SQLite way with the same meaning:
        // CONVERT(nvarchar,'yyyyMMdd[ HH:mm:ss]',120) -> 'yyyy-MM-dd[ HH:mm:ss]';
        // CONVERT(money,'1234.50') -> 1234.50; CONVERT(nvarchar(10),col,120) -> substr(col,1,10).
        private static readonly Regex DataTesto = new Regex(@"CONVERT\s*\(\s*nvarchar\s*,\s*'(\d{4})(\d{2})(\d{2})((?:\s+\d{2}:\d{2}:\d{2})?)'\s*,\s*120\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex Importo = new Regex(@"CONVERT\s*\(\s*money\s*,\s*'(-?\d+(?:\.\d+)?)'\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex DataColonna = new Regex(@"CONVERT\s*\(\s*nvarchar\s*\(\s*10\s*\)\s*,\s*([A-Za-z_][A-Za-z0-9_.]*)\s*,\s*120\s*\)", RegexOptions.IgnoreCase);

        internal static string PerSqlite(string sql)
        {
            sql = DataTesto.Replace(sql, "'$1-$2-$3$4'");
            sql = Importo.Replace(sql, "$1");
            return DataColonna.Replace(sql, "substr($1,1,10)");
        }

        internal SqliteCommand Prepared()
        {
            Inner.CommandText = PerSqlite(CommandText ?? "");
            Inner.CommandType = CommandType;
            Inner.Parameters.Clear();
            foreach (SqlCeParameter p in Parameters)
                Inner.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value ?? DBNull.Value));
            return Inner;
        }

        // Engine errors reach the callers as SqlCeException, the type they catch.
        internal static T Run<T>(Func<T> azione)
        {
            try { return azione(); }
            catch (SqliteException ex) { throw new SqlCeException(ex.Message, ex); }
        }
    }

    public class SqlCeDataAdapter : IDisposable
    {
        public SqlCeCommand SelectCommand { get; set; }

        // Like any DbDataAdapter, Fill opens and closes a closed connection and leaves an open one open.
        public int Fill(DataTable dataTable)
        {
            // Not disposed: that would dispose the command too, which stays the caller's.
            SqliteDataAdapter da = new SqliteDataAdapter(SelectCommand.Prepared());
            return SqlCeCommand.Run(() => da.Fill(dataTable));
        }

        public void Dispose() { }
    }
}
