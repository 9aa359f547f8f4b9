// Stand-in for System.Data.OleDb.OleDbDataReader of the Jet 4.0 provider, which Mono lacks.
// Compiled into Webcontact.exe (CS0436). Reads an SQLite result and gives each column the type Jet
// would give it (see JetSql.JetType): Int32 for int columns and for counts, Boolean for bit, String
// for text.
using System.Collections;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Passes an SQLite result through to callers of the OleDb API. Each column's type is chosen by
    /// JetSql.JetType from the SQLite type name and field type, and is cached per column until
    /// NextResult. GetValue, and the indexers and typed getters built on it, convert any non-null
    /// value whose type differs with Convert.ChangeType in the invariant culture. A SqliteException
    /// from Read or NextResult reaches callers as an OleDbException.
    /// </summary>
    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly SqliteDataReader reader;
        private readonly SqliteCommand command;
        private readonly OleDbConnection connection;
        private readonly bool closeConnection;
        private Type[] types;

        internal OleDbDataReader(SqliteDataReader reader, SqliteCommand command, OleDbConnection connection, bool closeConnection)
        {
            this.reader = reader;
            this.command = command;
            this.connection = connection;
            this.closeConnection = closeConnection;
            connection.Register(this);
        }

        public override bool Read()
        {
            try
            {
                return reader.Read();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e);
            }
        }

        public override bool NextResult()
        {
            types = null;
            try
            {
                return reader.NextResult();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e);
            }
        }

        public override void Close()
        {
            if (reader.IsClosed)
                return;
            reader.Close();
            command.Dispose();
            connection.Unregister(this);
            if (closeConnection)
                connection.Close();
        }

        public override Type GetFieldType(int ordinal)
        {
            if (types == null)
                types = new Type[reader.FieldCount];
            if (types[ordinal] == null)
                types[ordinal] = JetSql.JetType(reader.GetDataTypeName(ordinal), reader.GetFieldType(ordinal));
            return types[ordinal];
        }

        public override object GetValue(int ordinal)
        {
            object value = reader.GetValue(ordinal);
            Type type = GetFieldType(ordinal);
            if (value is DBNull || value.GetType() == type)
                return value;
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++)
                values[i] = GetValue(i);
            return n;
        }

        /// <summary>
        /// The result's columns with the types GetFieldType gives.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            DataTable schema = reader.GetSchemaTable();
            if (schema != null && schema.Columns.Contains("DataType"))
            {
                for (int i = 0; i < schema.Rows.Count; i++)
                    schema.Rows[i]["DataType"] = GetFieldType(i);
            }
            return schema;
        }

        public override object this[int ordinal]
        {
            get { return GetValue(ordinal); }
        }

        public override object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        public override int Depth
        {
            get { return 0; }
        }

        public override int FieldCount
        {
            get { return reader.FieldCount; }
        }

        public override bool HasRows
        {
            get { return reader.HasRows; }
        }

        public override bool IsClosed
        {
            get { return reader.IsClosed; }
        }

        public override int RecordsAffected
        {
            get { return reader.RecordsAffected; }
        }

        public override string GetName(int ordinal)
        {
            return reader.GetName(ordinal);
        }

        public override int GetOrdinal(string name)
        {
            return reader.GetOrdinal(name);
        }

        public override string GetDataTypeName(int ordinal)
        {
            return reader.GetDataTypeName(ordinal);
        }

        public override bool IsDBNull(int ordinal)
        {
            return reader.IsDBNull(ordinal);
        }

        public override bool GetBoolean(int ordinal)
        {
            return (bool)GetValue(ordinal);
        }

        public override byte GetByte(int ordinal)
        {
            return (byte)GetValue(ordinal);
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override char GetChar(int ordinal)
        {
            return (char)GetValue(ordinal);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override DateTime GetDateTime(int ordinal)
        {
            return (DateTime)GetValue(ordinal);
        }

        public override decimal GetDecimal(int ordinal)
        {
            return (decimal)GetValue(ordinal);
        }

        public override double GetDouble(int ordinal)
        {
            return (double)GetValue(ordinal);
        }

        public override float GetFloat(int ordinal)
        {
            return (float)GetValue(ordinal);
        }

        public override Guid GetGuid(int ordinal)
        {
            return (Guid)GetValue(ordinal);
        }

        public override short GetInt16(int ordinal)
        {
            return (short)GetValue(ordinal);
        }

        public override int GetInt32(int ordinal)
        {
            return (int)GetValue(ordinal);
        }

        public override long GetInt64(int ordinal)
        {
            return (long)GetValue(ordinal);
        }

        public override string GetString(int ordinal)
        {
            return (string)GetValue(ordinal);
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }
    }
}
