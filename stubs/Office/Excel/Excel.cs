// Stand-in for Microsoft Excel automation (the Microsoft.Office.Interop.Excel interop assembly),
// which this machine lacks. Only the members the project calls. A workbook keeps the values put
// in its cells (single-cell "A1"-style ranges) and writes them, when saved, to the file given to
// SaveAs or Close as plain text: one line per row from row 1, cells separated by tabs, UTF-8.
// The file keeps the name the program gives it (.xls), but it is text, not an Excel workbook.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlExclusive = 3
    }

    public enum XlSaveConflictResolution
    {
        xlLocalSessionChanges = 2
    }

    /// <summary>An Excel instance: hidden, with its open workbooks.</summary>
    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks { get { return workbooks; } }

        // No prompt is ever shown here, so this only keeps the setting.
        public bool DisplayAlerts { get; set; }

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        /// <summary>Adds a new empty workbook of one worksheet; the template is not used.</summary>
        public Workbook Add(object Template)
        {
            return new Workbook();
        }
    }

    public class Workbook
    {
        private readonly Sheets worksheets = new Sheets();
        private string fullName;

        public Sheets Worksheets { get { return worksheets; } }

        /// <summary>Writes the workbook to Filename; the other arguments change nothing in a text file.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            Write(Filename);
        }

        /// <summary>Closes the workbook, first writing it to Filename (or where it was last saved) when SaveChanges is true.</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
                Write(Filename);
        }

        private void Write(object filename)
        {
            string path = filename as string ?? fullName;
            if (string.IsNullOrEmpty(path))
                throw new ArgumentException("No file name for the workbook.");
            File.WriteAllText(path, worksheets.Item(1).ToText());
            fullName = path;
        }
    }

    public class Sheets
    {
        private readonly List<Worksheet> sheets = new List<Worksheet> { new Worksheet() };

        /// <summary>The worksheet at Index, counted from 1.</summary>
        public object get_Item(object Index)
        {
            return Item(Index);
        }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public object this[object Index]
        {
            get { return Item(Index); }
        }

        internal Worksheet Item(object index)
        {
            int i = Convert.ToInt32(index);
            if (i < 1 || i > sheets.Count)
                throw new ArgumentOutOfRangeException("Index");
            return sheets[i - 1];
        }
    }

    public class Worksheet
    {
        private readonly PageSetup pageSetup = new PageSetup();
        // Values by (row, column), both counted from 1.
        internal readonly Dictionary<KeyValuePair<int, int>, object> cells = new Dictionary<KeyValuePair<int, int>, object>();

        public PageSetup PageSetup { get { return pageSetup; } }

        /// <summary>The cell named by Cell1, such as "C12". Only single cells: Cell2 must be missing.</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            if (!(Cell2 is System.Reflection.Missing))
                throw new NotSupportedException("Only single-cell ranges are supported.");
            string a = Convert.ToString(Cell1).Trim().ToUpperInvariant();
            int k = 0, col = 0, row;
            while (k < a.Length && a[k] >= 'A' && a[k] <= 'Z')
                col = col * 26 + (a[k++] - 'A' + 1);
            if (col == 0 || !int.TryParse(a.Substring(k), out row) || row < 1)
                throw new ArgumentException("Not a cell address: " + Cell1);
            return new Range(this, row, col);
        }

        // Rows 1 to the last used row, columns A to the last used column; empty cells stay empty.
        // Tabs and line breaks inside a value become spaces, so each row stays one line.
        internal string ToText()
        {
            int rows = 0, cols = 0;
            foreach (KeyValuePair<int, int> c in cells.Keys)
            {
                rows = Math.Max(rows, c.Key);
                cols = Math.Max(cols, c.Value);
            }
            StringBuilder sb = new StringBuilder();
            for (int r = 1; r <= rows; r++)
            {
                for (int c = 1; c <= cols; c++)
                {
                    if (c > 1) sb.Append('\t');
                    object v;
                    if (cells.TryGetValue(new KeyValuePair<int, int>(r, c), out v) && v != null)
                        sb.Append(Convert.ToString(v).Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' '));
                }
                sb.AppendLine();
            }
            return sb.ToString();
        }
    }

    /// <summary>Page margins, in points; kept, not printed.</summary>
    public class PageSetup
    {
        public double LeftMargin { get; set; }
        public double RightMargin { get; set; }
    }

    /// <summary>One cell of a worksheet.</summary>
    public class Range
    {
        private readonly Worksheet sheet;
        private readonly KeyValuePair<int, int> cell;

        internal Range(Worksheet sheet, int row, int column)
        {
            this.sheet = sheet;
            cell = new KeyValuePair<int, int>(row, column);
        }

        public object Value2
        {
            get
            {
                object v;
                return sheet.cells.TryGetValue(cell, out v) ? v : null;
            }
            set { sheet.cells[cell] = value; }
        }
    }
}
