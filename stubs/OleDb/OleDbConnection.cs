// Stand-in for System.Data.OleDb.OleDbConnection with the Jet 4.0 provider (Microsoft.Jet.OLEDB.4.0),
// which Mono lacks (its System.Data.OleDb throws NotImplementedException). Compiled into
// Webcontact.exe, where it wins over System.Data's type of the same name (CS0436). The .mdb file
// named by "Data Source=" is an SQLite file, opened through Mono.Data.Sqlite. Only the members the
// program calls, plus what System.Data.Common requires.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        private string connectionString = "";
        private SqliteConnection sqlite;
        private bool closing;
        private readonly List<OleDbDataReader> readers = new List<OleDbDataReader>();

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// As with OLE DB, the string cannot change while the connection is open.
        /// </summary>
        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                if (sqlite != null)
                    throw new InvalidOperationException("Not allowed to change the 'ConnectionString' property. The connection's current state is open.");
                connectionString = value ?? "";
            }
        }

        /// <summary>
        /// The "Data Source" value of the connection string, as the program wrote it.
        /// </summary>
        public override string DataSource
        {
            get
            {
                foreach (string pair in connectionString.Split(';'))
                {
                    int eq = pair.IndexOf('=');
                    if (eq > 0 && string.Equals(pair.Substring(0, eq).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase))
                        return pair.Substring(eq + 1).Trim();
                }
                return "";
            }
        }

        public override string Database
        {
            get { return ""; }
        }

        public override string ServerVersion
        {
            get { return Sqlite("ServerVersion").ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        /// <summary>
        /// Opens the file like Jet: a missing file or one that is not a database throws
        /// OleDbException, and no file is created. Backslashes become '/', because the native
        /// SQLite library does not see MONO_IOMAP.
        /// </summary>
        public override void Open()
        {
            if (sqlite != null)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            string source = DataSource;
            if (source.Length == 0)
                throw new InvalidOperationException("The ConnectionString property has not been initialized.");
            string path = source.Replace('\\', '/');
            if (!File.Exists(path))
                throw new OleDbException("Could not find file '" + source + "'.", null);
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = path;
            builder.FailIfMissing = true;
            SqliteConnection cn = new SqliteConnection(builder.ConnectionString);
            try
            {
                cn.Open();
                // Reading the schema fails at once on a file that is not a database.
                using (SqliteCommand check = new SqliteCommand("SELECT count(*) FROM sqlite_master", cn))
                    check.ExecuteScalar();
            }
            catch (SqliteException e)
            {
                cn.Dispose();
                throw new OleDbException(e);
            }
            sqlite = cn;
        }

        /// <summary>
        /// Closes the readers still open on the connection, then the file. Closing a closed
        /// connection does nothing.
        /// </summary>
        public override void Close()
        {
            if (sqlite == null || closing)
                return;
            closing = true;
            try
            {
                foreach (OleDbDataReader reader in readers.ToArray())
                    reader.Close();
                sqlite.Dispose();
                sqlite = null;
            }
            finally
            {
                closing = false;
            }
        }

        /// <summary>
        /// Only OleDbSchemaGuid.Tables: one row per user table, with TABLE_CATALOG, TABLE_SCHEMA,
        /// TABLE_NAME and TABLE_TYPE ("TABLE"), sorted by name. The restrictions are catalog,
        /// schema, table name and table type; the name and type compare without regard to case.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (schema != OleDbSchemaGuid.Tables)
                throw new ArgumentException("Only the Tables schema rowset is available.", "schema");
            SqliteConnection cn = Sqlite("GetOleDbSchemaTable");
            string name = Restriction(restrictions, 2);
            string type = Restriction(restrictions, 3);

            List<string> names = new List<string>();
            try
            {
                using (SqliteCommand cmd = new SqliteCommand("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite\\_%' ESCAPE '\\'", cn))
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                        names.Add(reader.GetString(0));
                }
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e);
            }
            names.Sort(StringComparer.Create(CultureInfo.CurrentCulture, true));

            DataTable table = new DataTable("Tables");
            table.Columns.Add("TABLE_CATALOG", typeof(string));
            table.Columns.Add("TABLE_SCHEMA", typeof(string));
            table.Columns.Add("TABLE_NAME", typeof(string));
            table.Columns.Add("TABLE_TYPE", typeof(string));
            foreach (string n in names)
            {
                if (name != null && !string.Equals(n, name, StringComparison.OrdinalIgnoreCase))
                    continue;
                if (type != null && !string.Equals("TABLE", type, StringComparison.OrdinalIgnoreCase))
                    continue;
                table.Rows.Add(DBNull.Value, DBNull.Value, n, "TABLE");
            }
            table.AcceptChanges();
            return table;
        }

        private static string Restriction(object[] restrictions, int index)
        {
            if (restrictions == null || restrictions.Length <= index || restrictions[index] == null || restrictions[index] is DBNull)
                return null;
            return restrictions[index].ToString();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OleDbCommand("", this);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return BeginTransaction();
        }

        /// <summary>
        /// As in Jet, the transaction takes in table definitions as well as rows. SQLite's
        /// transaction covers every command of the connection, so the commands need not name it.
        /// </summary>
        public new OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(this, Sqlite("BeginTransaction").BeginTransaction());
        }

        public override void ChangeDatabase(string value)
        {
            throw new NotSupportedException("A Jet file has a single database.");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The open SQLite connection, or the InvalidOperationException that OLE DB gives on a
        /// closed one.
        /// </summary>
        internal SqliteConnection Sqlite(string member)
        {
            if (sqlite == null)
                throw new InvalidOperationException(member + " requires an open and available Connection. The connection's current state is closed.");
            return sqlite;
        }

        internal void Register(OleDbDataReader reader)
        {
            readers.Add(reader);
        }

        internal void Unregister(OleDbDataReader reader)
        {
            readers.Remove(reader);
        }
    }

    public sealed class OleDbTransaction : DbTransaction
    {
        private readonly OleDbConnection connection;
        private readonly SqliteTransaction sqlite;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction sqlite)
        {
            this.connection = connection;
            this.sqlite = sqlite;
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return IsolationLevel.ReadCommitted; }
        }

        public override void Commit()
        {
            sqlite.Commit();
        }

        public override void Rollback()
        {
            sqlite.Rollback();
        }
    }

    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    /// <summary>
    /// Every error of the database engine, as Jet's OLE DB provider reports them.
    /// </summary>
    [Serializable]
    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner)
            : base(message, inner)
        {
            HResult = unchecked((int)0x80004005);
        }

        /// <summary>
        /// Keeps SQLite's own message, without its generic first line ("SQLite error").
        /// </summary>
        internal OleDbException(SqliteException e)
            : this(e.Message.Substring(e.Message.IndexOf('\n') + 1), e)
        {
            Source = e.Source;
        }
    }
}
