// Stand-in for Microsoft SQL Server Compact (System.Data.SqlServerCe), which has no build for Linux/Mono.
// It holds the SqlCe* types and members the handheld program calls, on SQLite through Mono.Data.Sqlite:
// one database file at the path given ("DataSource=<file>"). SQL Server Compact's CREATE TABLE forms
// (int IDENTITY, case-insensitive nvarchar) are turned into SQLite's; columns declared "real" read back
// as float (System.Single), as SQL Server Compact gives them. SQLite errors come out as SqlCeException.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : DbException
    {
        readonly int nativeError;

        public SqlCeException(string message, int nativeError) : base(message)
        {
            this.nativeError = nativeError;
        }

        public int NativeError { get { return nativeError; } }

        /// <summary>
        /// A SQLite failure comes out with SQLite's own error code as NativeError, not with the
        /// native error numbers that SQL Server Compact reports.
        /// </summary>
        internal static T Run<T>(Func<T> work)
        {
            try { return work(); }
            catch (SqliteException e) { throw new SqlCeException(e.Message, (int)e.ErrorCode); }
        }
    }

    public class SqlCeEngine : IDisposable
    {
        readonly string file;

        public SqlCeEngine(string connectionString)
        {
            file = SqlCeConnection.FileName(connectionString);
        }

        public void CreateDatabase()
        {
            if (File.Exists(file))
            {
                throw new SqlCeException("The file already exists. [ File name = " + file + " ]", 25114);
            }
            SqliteConnection.CreateFile(file);
        }

        public void Dispose() { }
    }

    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection sqlite;
        readonly string file;

        public SqlCeConnection(string connectionString)
        {
            file = FileName(connectionString);
            sqlite = new SqliteConnection("Data Source=" + file);
        }

        public ConnectionState State { get { return sqlite.State; } }

        public void Open()
        {
            // SQLite would create a missing file; SQL Server Compact refuses to open it.
            if (!File.Exists(file))
            {
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + file + " ]", 25046);
            }
            SqlCeException.Run(() => { sqlite.Open(); return 0; });
        }

        public void Close()
        {
            sqlite.Close();
        }

        public SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand(null, this);
        }

        public void Dispose()
        {
            sqlite.Dispose();
        }

        internal static string FileName(string connectionString)
        {
            Match m = Regex.Match(connectionString ?? "", @"Data\s*Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value.Trim() : "";
        }
    }

    public class SqlCeParameter
    {
        public SqlCeParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class SqlCeParameterCollection : IEnumerable<SqlCeParameter>
    {
        readonly List<SqlCeParameter> list = new List<SqlCeParameter>();

        public SqlCeParameter Add(SqlCeParameter value)
        {
            list.Add(value);
            return value;
        }

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            return Add(new SqlCeParameter(parameterName, value));
        }

        public IEnumerator<SqlCeParameter> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class SqlCeCommand : IDisposable
    {
        readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand() { }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public SqlCeConnection Connection { get; set; }
        public SqlCeParameterCollection Parameters { get { return parameters; } }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = SqliteCommand())
            {
                return SqlCeException.Run(() => command.ExecuteNonQuery());
            }
        }

        public SqlCeDataReader ExecuteReader()
        {
            SqliteCommand command = SqliteCommand();
            return new SqlCeDataReader(SqlCeException.Run(() => command.ExecuteReader()));
        }

        public void Dispose() { }

        internal SqliteCommand SqliteCommand()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("ExecuteReader/ExecuteNonQuery requires an open connection.");
            }
            SqliteCommand command = new SqliteCommand(SqliteText(CommandText), Connection.sqlite);
            foreach (SqlCeParameter p in parameters)
            {
                command.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value ?? DBNull.Value));
            }
            return command;
        }

        // SQL Server Compact's column forms in CREATE TABLE: IDENTITY becomes SQLite's autoincrement key
        // (seed and step 1, as the program declares them), nvarchar compares without case.
        static string SqliteText(string text)
        {
            if (text == null || !Regex.IsMatch(text, @"^\s*CREATE\s+TABLE", RegexOptions.IgnoreCase))
            {
                return text;
            }
            text = Regex.Replace(text, @"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            // SQLite's NOCASE folds only ASCII letters, so other letters still compare with case
            // here, unlike SQL Server Compact's default case-insensitive collation; nvarchar
            // without a length and ntext get no collation at all.
            return Regex.Replace(text, @"\bnvarchar\s*\(\s*\d+\s*\)", "$0 COLLATE NOCASE", RegexOptions.IgnoreCase);
        }
    }

    public class SqlCeDataReader : IDisposable
    {
        readonly SqliteDataReader reader;

        internal SqlCeDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return SqlCeException.Run(() => reader.Read());
        }

        public object this[string name]
        {
            get { return Value(reader, reader.GetOrdinal(name)); }
        }

        public void Close()
        {
            reader.Close();
        }

        public void Dispose()
        {
            reader.Dispose();
        }

        internal static bool Real(SqliteDataReader reader, int i)
        {
            return string.Equals(reader.GetDataTypeName(i), "real", StringComparison.OrdinalIgnoreCase);
        }

        internal static object Value(SqliteDataReader reader, int i)
        {
            object value = reader.GetValue(i);
            if (value is double && Real(reader, i))
            {
                return (float)(double)value;
            }
            return value;
        }
    }

    public class SqlCeDataAdapter
    {
        readonly SqlCeCommand selectCommand;

        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection)
            : this(new SqlCeCommand(selectCommandText, selectConnection))
        {
        }

        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            using (SqliteCommand command = selectCommand.SqliteCommand())
            using (SqliteDataReader reader = SqlCeException.Run(() => command.ExecuteReader()))
            {
                DataTable table = dataSet.Tables.Contains(srcTable) ? dataSet.Tables[srcTable] : dataSet.Tables.Add(srcTable);
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (!table.Columns.Contains(reader.GetName(i)))
                    {
                        table.Columns.Add(reader.GetName(i), SqlCeDataReader.Real(reader, i) ? typeof(float) : reader.GetFieldType(i));
                    }
                }
                int rows = 0;
                while (SqlCeException.Run(() => reader.Read()))
                {
                    DataRow row = table.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        row[reader.GetName(i)] = SqlCeDataReader.Value(reader, i);
                    }
                    table.Rows.Add(row);
                    rows++;
                }
                return rows;
            }
        }
    }
}
