// Stand-in for the SQL dialect of the Jet 4.0 engine behind the OLE DB stand-in (compiled into
// Webcontact.exe): runs on SQLite the Jet statements the program sends that SQLite lacks, and says
// which .NET type Jet gives a column. What it rewrites:
// - CREATE TABLE: Jet's type STRING becomes text (in SQLite it would have numeric affinity and turn
//   "0612" into 612), COUNTER becomes integer, and text columns compare without regard to case
//   (COLLATE NOCASE), as Jet's do. The ADOX stand-in declares its columns the same way.
// - SELECT list INTO t FROM ...: creates t with the declared types of the selected columns, then
//   INSERT INTO t SELECT list FROM ..., in one transaction.
// - ALTER TABLE t ALTER COLUMN c type [CONSTRAINT k PRIMARY KEY]: SQLite cannot change a column, so
//   the table is rebuilt with the new definition (keeping the other columns, NOT NULL, DEFAULT and
//   the primary key) and its rows copied. COUNTER as the only key column is an INTEGER PRIMARY KEY,
//   which SQLite numbers itself.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant;
        private const string Name = @"(\[[^\]]*\]|[^\s\[(;]+)";

        private static readonly Regex CreateTable = new Regex(@"^\s*CREATE\s+TABLE\s+" + Name + @"\s*\((.*)\)\s*;?\s*$", Options);
        private static readonly Regex SelectInto = new Regex(@"^\s*SELECT\s+((?:(?!\bFROM\b).)*?)\s+INTO\s+" + Name + @"\s+(FROM\b.*?)\s*;?\s*$", Options);
        private static readonly Regex AlterColumn = new Regex(@"^\s*ALTER\s+TABLE\s+" + Name + @"\s+ALTER\s+COLUMN\s+" + Name + @"\s+(.*?)\s*;?\s*$", Options);
        private static readonly Regex Column = new Regex(@"^\s*" + Name + @"(?:\s+([A-Za-z_]\w*(?:\s*\([^)]*\))?))?(.*)$", Options);
        private static readonly Regex TypeAndRest = new Regex(@"^([A-Za-z_]\w*(?:\s*\([^)]*\))?)(.*)$", Options);
        private static readonly Regex PrimaryKey = new Regex(@"(\bCONSTRAINT\s+" + Name + @"\s+)?\bPRIMARY\s+KEY\b", Options);
        private static readonly Regex TableConstraint = new Regex(@"^\s*(CONSTRAINT|PRIMARY|UNIQUE|CHECK|FOREIGN)\b", Options);

        /// <summary>
        /// An SQLite command for the SQLite statement, with one positional parameter per OLE DB
        /// parameter, in order.
        /// </summary>
        internal static SqliteCommand Command(SqliteConnection cn, string sql, IList<OleDbParameter> parameters)
        {
            SqliteCommand cmd = new SqliteCommand(sql, cn);
            foreach (OleDbParameter p in parameters)
            {
                SqliteParameter parameter = new SqliteParameter();
                parameter.Value = p.Value ?? DBNull.Value;
                cmd.Parameters.Add(parameter);
            }
            return cmd;
        }

        /// <summary>
        /// Runs SELECT ... INTO and ALTER TABLE ... ALTER COLUMN, which take several SQLite
        /// statements; false for any other statement.
        /// </summary>
        internal static bool TryExecute(SqliteConnection cn, string sql, IList<OleDbParameter> parameters, out int result)
        {
            Match m = SelectInto.Match(sql);
            if (m.Success)
            {
                result = ExecuteSelectInto(cn, m, parameters);
                return true;
            }
            m = AlterColumn.Match(sql);
            if (m.Success)
            {
                result = ExecuteAlterColumn(cn, m);
                return true;
            }
            result = 0;
            return false;
        }

        /// <summary>
        /// The type Jet gives a column of this declared type: String for text, Int32 for int
        /// (Jet's Long) and for the integers of expressions such as count(*) or MAX(id), Boolean
        /// for bit; otherwise the type SQLite reads.
        /// </summary>
        internal static Type JetType(string declared, Type stored)
        {
            string word = FirstWord(declared);
            if (IsText(declared))
                return typeof(string);
            if (word == "INT" || word == "INTEGER" || (word.Length == 0 && stored == typeof(long)))
                return typeof(int);
            if (word == "BIT")
                return typeof(bool);
            return stored;
        }

        /// <summary>
        /// The statement for SQLite: a CREATE TABLE has its column definitions rewritten; any
        /// other statement is unchanged.
        /// </summary>
        internal static string Rewrite(string sql)
        {
            Match m = CreateTable.Match(sql);
            if (!m.Success)
                return sql;
            List<string> definitions = new List<string>();
            foreach (string definition in SplitList(m.Groups[2].Value))
            {
                if (TableConstraint.IsMatch(definition))
                {
                    definitions.Add(definition.Trim());
                }
                else
                {
                    Match c = Column.Match(definition);
                    definitions.Add(Definition(c.Groups[1].Value, c.Groups[2].Value, c.Groups[3].Value.TrimEnd()));
                }
            }
            return "CREATE TABLE " + m.Groups[1].Value + " (" + string.Join(", ", definitions) + ")";
        }

        /// <summary>
        /// The SQLite definition of a column declared with a Jet type.
        /// </summary>
        private static string Definition(string name, string type, string constraints)
        {
            string word = FirstWord(type);
            if (word == "STRING")
                type = "text" + type.Substring(word.Length);
            else if (word == "COUNTER")
                type = "integer";
            string definition = type.Length == 0 ? name : name + " " + type;
            if (IsText(type))
                definition += " COLLATE NOCASE";
            return definition + constraints;
        }

        private static int ExecuteSelectInto(SqliteConnection cn, Match m, IList<OleDbParameter> parameters)
        {
            string table = m.Groups[2].Value;
            string query = "SELECT " + m.Groups[1].Value + " " + m.Groups[3].Value;
            List<string> columns = new List<string>();
            using (SqliteCommand cmd = Command(cn, query, parameters))
            using (SqliteDataReader reader = cmd.ExecuteReader(CommandBehavior.SchemaOnly))
            {
                for (int i = 0; i < reader.FieldCount; i++)
                    columns.Add(Definition(Quote(reader.GetName(i)), reader.GetDataTypeName(i) ?? "", ""));
            }
            using (SqliteTransaction transaction = cn.BeginTransaction())
            {
                Run(cn, "CREATE TABLE " + table + " (" + string.Join(", ", columns) + ")", null);
                int rows = Run(cn, "INSERT INTO " + table + " " + query, parameters);
                transaction.Commit();
                return rows;
            }
        }

        private static int ExecuteAlterColumn(SqliteConnection cn, Match m)
        {
            string table = Unquote(m.Groups[1].Value);
            string column = Unquote(m.Groups[2].Value);
            Match d = TypeAndRest.Match(m.Groups[3].Value);
            if (!d.Success)
                throw new OleDbException("Syntax error in ALTER TABLE statement.", null);
            string rest = d.Groups[2].Value.TrimEnd();
            bool key = PrimaryKey.IsMatch(rest);
            rest = PrimaryKey.Replace(rest, "");

            // One definition per column in table order, and the key columns by key position.
            List<string> definitions = new List<string>();
            SortedList<long, int> keys = new SortedList<long, int>();
            bool found = false;
            using (SqliteCommand cmd = new SqliteCommand("PRAGMA table_info(" + Quote(table) + ")", cn))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    string name = Convert.ToString(reader.GetValue(1));
                    bool target = string.Equals(name, column, StringComparison.OrdinalIgnoreCase);
                    found |= target;
                    string definition = Definition(Quote(name), target ? d.Groups[1].Value : Convert.ToString(reader.GetValue(2)), "");
                    if (Convert.ToInt64(reader.GetValue(3)) != 0)
                        definition += " NOT NULL";
                    if (!(reader.GetValue(4) is DBNull))
                        definition += " DEFAULT " + reader.GetValue(4);
                    if (target)
                        definition += rest;
                    long position = Convert.ToInt64(reader.GetValue(5));
                    if (position > 0)
                        keys.Add(position, definitions.Count);
                    else if (target && key)
                        keys.Add(long.MaxValue, definitions.Count);
                    definitions.Add(definition);
                }
            }
            if (definitions.Count == 0)
                throw new OleDbException("no such table: " + table, null);
            if (!found)
                throw new OleDbException("no such column: " + column, null);
            if (keys.Count == 1)
            {
                definitions[keys.Values[0]] += " PRIMARY KEY";
            }
            else if (keys.Count > 1)
            {
                List<string> names = new List<string>();
                foreach (int index in keys.Values)
                    names.Add(Column.Match(definitions[index]).Groups[1].Value);
                definitions.Add("PRIMARY KEY (" + string.Join(", ", names) + ")");
            }

            string copy = Quote(table + " (altered)");
            using (SqliteTransaction transaction = cn.BeginTransaction())
            {
                Run(cn, "CREATE TABLE " + copy + " (" + string.Join(", ", definitions) + ")", null);
                Run(cn, "INSERT INTO " + copy + " SELECT * FROM " + Quote(table), null);
                Run(cn, "DROP TABLE " + Quote(table), null);
                Run(cn, "ALTER TABLE " + copy + " RENAME TO " + Quote(table), null);
                transaction.Commit();
            }
            return 0;
        }

        private static int Run(SqliteConnection cn, string sql, IList<OleDbParameter> parameters)
        {
            using (SqliteCommand cmd = Command(cn, sql, parameters ?? new OleDbParameter[0]))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Splits a list at the commas outside parentheses, brackets and quotes.
        /// </summary>
        private static List<string> SplitList(string list)
        {
            List<string> parts = new List<string>();
            int depth = 0, start = 0;
            char quote = '\0';
            for (int i = 0; i < list.Length; i++)
            {
                char c = list[i];
                if (quote != '\0')
                {
                    if (c == quote)
                        quote = '\0';
                }
                else if (c == '[')
                    quote = ']';
                else if (c == '\'' || c == '"')
                    quote = c;
                else if (c == '(')
                    depth++;
                else if (c == ')')
                    depth--;
                else if (c == ',' && depth == 0)
                {
                    parts.Add(list.Substring(start, i - start));
                    start = i + 1;
                }
            }
            parts.Add(list.Substring(start));
            return parts;
        }

        private static bool IsText(string type)
        {
            string t = (type ?? "").ToUpperInvariant();
            return t.Contains("CHAR") || t.Contains("TEXT") || t.Contains("CLOB");
        }

        private static string FirstWord(string type)
        {
            return Regex.Match(type ?? "", @"^\w*").Value.ToUpperInvariant();
        }

        private static string Quote(string name)
        {
            return "[" + name + "]";
        }

        private static string Unquote(string name)
        {
            return name.StartsWith("[") && name.EndsWith("]") ? name.Substring(1, name.Length - 2) : name;
        }
    }
}
