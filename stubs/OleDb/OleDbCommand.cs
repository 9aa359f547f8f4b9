// Stand-in for System.Data.OleDb.OleDbCommand, OleDbParameter and OleDbParameterCollection of the
// Jet 4.0 provider, which Mono lacks. Compiled into Webcontact.exe (CS0436). The statement runs on
// the SQLite file of the connection, after JetSql has rewritten the Jet SQL that SQLite lacks; the
// '?' markers are bound by position, as in OLE DB, whatever the parameters' names.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand
    {
        private string commandText = "";
        private OleDbConnection connection;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public override string CommandText
        {
            get { return commandText; }
            set { commandText = value ?? ""; }
        }

        /// <summary>
        /// The timeout is stored but never reaches SQLite, since JetSql.Command is given no
        /// timeout; the public class passes it to the provider.
        /// </summary>
        public override int CommandTimeout { get; set; } = 30;

        /// <summary>
        /// Every value runs the text as SQL in this stub; the public class also runs
        /// StoredProcedure and TableDirect commands.
        /// </summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;

        public new OleDbConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (OleDbConnection)value; }
        }

        public new OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        /// <summary>
        /// Never checked against the connection's pending transaction here; the public class throws
        /// InvalidOperationException when they don't match.
        /// </summary>
        public new OleDbTransaction Transaction { get; set; }

        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { Transaction = (OleDbTransaction)value; }
        }

        /// <summary>
        /// Defaults to false here, unlike the public class, where it is true.
        /// </summary>
        public override bool DesignTimeVisible { get; set; }

        /// <summary>
        /// Defaults to None here, unlike the public class, where it is Both.
        /// </summary>
        public override UpdateRowSource UpdatedRowSource { get; set; }

        /// <summary>
        /// Does nothing in this stub; the public class asks the provider to stop the running
        /// command.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// Does nothing in this stub, even on a closed connection, where the public class throws
        /// InvalidOperationException.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        public override int ExecuteNonQuery()
        {
            SqliteConnection cn = Open("ExecuteNonQuery");
            try
            {
                int result;
                if (JetSql.TryExecute(cn, commandText, parameters.Items, out result))
                    return result;
                using (SqliteCommand cmd = JetSql.Command(cn, JetSql.Rewrite(commandText), parameters.Items))
                    return cmd.ExecuteNonQuery();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e);
            }
        }

        public new OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        /// <summary>
        /// With CommandBehavior.CloseConnection, closing the reader closes this command's
        /// connection, as DbDataAdapter.Fill expects.
        /// </summary>
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteConnection cn = Open("ExecuteReader");
            SqliteCommand cmd = JetSql.Command(cn, JetSql.Rewrite(commandText), parameters.Items);
            try
            {
                SqliteDataReader reader = cmd.ExecuteReader(behavior & ~CommandBehavior.CloseConnection);
                return new OleDbDataReader(reader, cmd, connection, (behavior & CommandBehavior.CloseConnection) != 0);
            }
            catch (SqliteException e)
            {
                cmd.Dispose();
                throw new OleDbException(e);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        public override object ExecuteScalar()
        {
            using (OleDbDataReader reader = ExecuteReader())
                return reader.Read() ? reader.GetValue(0) : null;
        }

        private SqliteConnection Open(string member)
        {
            if (connection == null)
                throw new InvalidOperationException(member + ": Connection property has not been initialized.");
            return connection.Sqlite(member);
        }
    }

    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter()
        {
        }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public override DbType DbType { get; set; } = DbType.String;

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName { get; set; }

        public override int Size { get; set; }

        public override string SourceColumn { get; set; }

        public override bool SourceColumnNullMapping { get; set; }

        public override object Value { get; set; }

        public override void ResetDbType()
        {
            DbType = DbType.String;
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        internal IList<OleDbParameter> Items
        {
            get { return items; }
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter(parameterName, value);
            items.Add(parameter);
            return parameter;
        }

        public override int Add(object value)
        {
            // A null value is added here, unlike the public class, which throws
            // ArgumentNullException.
            items.Add((OleDbParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public override void Clear()
        {
            items.Clear();
        }

        public override bool Contains(object value)
        {
            return IndexOf(value) >= 0;
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        protected override DbParameter GetParameter(int index)
        {
            return items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return items[IndexOf(parameterName)];
        }

        public override int IndexOf(object value)
        {
            return items.IndexOf(value as OleDbParameter);
        }

        public override int IndexOf(string parameterName)
        {
            return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value)
        {
            items.Insert(index, (OleDbParameter)value);
        }

        public override void Remove(object value)
        {
            items.Remove((OleDbParameter)value);
        }

        public override void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            items.RemoveAt(IndexOf(parameterName));
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            items[index] = (OleDbParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            items[IndexOf(parameterName)] = (OleDbParameter)value;
        }

        public override object SyncRoot
        {
            get { return ((ICollection)items).SyncRoot; }
        }
    }
}
