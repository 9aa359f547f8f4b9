// Stand-in for ADOX (Microsoft ADO Ext. for DDL and Security, msadox.dll) over the Jet 4.0 provider,
// which this machine lacks. Only the members the program calls. The database is an SQLite file, the
// format of the OleDb stand-in compiled into Webcontact.exe, and the columns are declared as that
// stand-in reads them: int (Int32), bit (Boolean), char(n) and varchar(n) text compared without
// regard to case (COLLATE NOCASE), as Jet compares text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Mono.Data.Sqlite;

namespace ADOX
{
    public enum DataTypeEnum
    {
        adInteger = 3,
        adBoolean = 11,
        adUnsignedInt = 19,
        adWChar = 130,
        adVarChar = 200,
        adVarWChar = 202
    }

    public enum ColumnAttributesEnum
    {
        adColNullable = 2
    }

    public interface Column
    {
        string Name { get; set; }
        ColumnAttributesEnum Attributes { get; set; }
    }

    public class ColumnClass : Column
    {
        public string Name { get; set; }
        public ColumnAttributesEnum Attributes { get; set; }
    }

    public interface Columns
    {
        /// <summary>
        /// Adds a column, given as a Column or as a name (a column without attributes, so not
        /// nullable), with its type and size.
        /// </summary>
        void Append(object Item, DataTypeEnum Type, int DefinedSize);
    }

    public interface Table
    {
        string Name { get; set; }
        Columns Columns { get; }
    }

    public class TableClass : Table
    {
        private readonly ColumnList columns = new ColumnList();

        public string Name { get; set; }

        public Columns Columns
        {
            get { return columns; }
        }
    }

    public interface Tables
    {
        void Append(object Item);
        void Refresh();
    }

    public class CatalogClass
    {
        private readonly TableList tables;

        /// <summary>
        /// The file of the last Create, on which the tables are appended.
        /// </summary>
        internal string Path;

        public CatalogClass()
        {
            tables = new TableList(this);
        }

        public Tables Tables
        {
            get { return tables; }
        }

        /// <summary>
        /// Creates the empty database file named by "Data Source=" (backslashes become '/', since
        /// the native SQLite library does not see MONO_IOMAP) and makes it the catalog's database.
        /// As with Jet, an existing file is an error. Returns the connect string, the catalog's
        /// active connection.
        /// </summary>
        public object Create(string ConnectString)
        {
            string path = null;
            foreach (string pair in ConnectString.Split(';'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0 && string.Equals(pair.Substring(0, eq).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase))
                    path = pair.Substring(eq + 1).Trim().Replace('\\', '/');
            }
            if (string.IsNullOrEmpty(path))
                throw new COMException("The connect string names no Data Source.");
            if (File.Exists(path))
                throw new COMException("Database already exists.");
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = path;
            try
            {
                using (SqliteConnection cn = new SqliteConnection(builder.ConnectionString))
                {
                    cn.Open();
                    // VACUUM writes the file's header, so the file is a complete empty database.
                    using (SqliteCommand cmd = new SqliteCommand("VACUUM", cn))
                        cmd.ExecuteNonQuery();
                }
            }
            catch (SqliteException e)
            {
                throw new COMException(e.Message);
            }
            Path = path;
            return ConnectString;
        }
    }

    internal class ColumnList : Columns
    {
        internal readonly List<Column> Items = new List<Column>();
        internal readonly List<DataTypeEnum> Types = new List<DataTypeEnum>();
        internal readonly List<int> Sizes = new List<int>();

        public void Append(object Item, DataTypeEnum Type, int DefinedSize)
        {
            Column column = Item as Column;
            if (column == null)
            {
                column = new ColumnClass();
                column.Name = (string)Item;
            }
            Items.Add(column);
            Types.Add(Type);
            Sizes.Add(DefinedSize);
        }
    }

    internal class TableList : Tables
    {
        private readonly CatalogClass catalog;

        internal TableList(CatalogClass catalog)
        {
            this.catalog = catalog;
        }

        /// <summary>
        /// Creates the table in the catalog's database file, with its columns in append order.
        /// </summary>
        public void Append(object Item)
        {
            if (catalog.Path == null)
                throw new COMException("Operation is not allowed when the object is closed.");
            Table table = (Table)Item;
            ColumnList columns = (ColumnList)table.Columns;
            List<string> definitions = new List<string>();
            for (int i = 0; i < columns.Items.Count; i++)
                definitions.Add(Definition(columns.Items[i], columns.Types[i], columns.Sizes[i]));

            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = catalog.Path;
            builder.FailIfMissing = true;
            try
            {
                using (SqliteConnection cn = new SqliteConnection(builder.ConnectionString))
                {
                    cn.Open();
                    using (SqliteCommand cmd = new SqliteCommand("CREATE TABLE [" + table.Name + "] (" + string.Join(", ", definitions) + ")", cn))
                        cmd.ExecuteNonQuery();
                }
            }
            catch (SqliteException e)
            {
                throw new COMException(e.Message);
            }
        }

        /// <summary>
        /// Nothing to re-read: the collection holds no copy of the file's tables.
        /// </summary>
        public void Refresh()
        {
        }

        /// <summary>
        /// A Jet Yes/No column is never null and defaults to No; any other column without
        /// adColNullable is required (NOT NULL).
        /// </summary>
        private static string Definition(Column column, DataTypeEnum type, int size)
        {
            string name = "[" + column.Name + "] ";
            bool nullable = (column.Attributes & ColumnAttributesEnum.adColNullable) != 0;
            string required = nullable ? "" : " NOT NULL";
            switch (type)
            {
                case DataTypeEnum.adInteger:
                    return name + "int" + required;
                case DataTypeEnum.adBoolean:
                    return name + "bit NOT NULL DEFAULT 0";
                case DataTypeEnum.adWChar:
                    return name + Sized("char", size) + " COLLATE NOCASE" + required;
                case DataTypeEnum.adVarChar:
                case DataTypeEnum.adVarWChar:
                    return name + Sized("varchar", size) + " COLLATE NOCASE" + required;
                default:
                    throw new COMException("Type is invalid.");
            }
        }

        private static string Sized(string type, int size)
        {
            return size > 0 ? type + "(" + size + ")" : type;
        }
    }
}
