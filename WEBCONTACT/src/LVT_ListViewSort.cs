/*
 * Sorts the rows of a WinForms ListView by typed column values, in a single-column mode and a
 * multi-column mode. LVT_ListViewSort installs an LVT_ListViewColSorter as the list's
 * ListViewItemSorter. On each header click it switches the sorter to single-column mode, sets or
 * toggles the order and calls ListView.Sort. The sorter keeps one LVT_ColTypeOrder per column,
 * indexed like lv.Columns, and that entry decides whether cell text is compared as text, number,
 * date or time; column edits must go through the sorter so the two stay aligned. Multi-column keys
 * are set with SetOneColToSort, AddColToSort or the comma-separated WDColToSort strings, and
 * applied by Sort or ReversedSort.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

namespace WEBCONTACT
{
    /// <summary>
    /// Per-column comparison setting. compareByType reads only Type from it, and the default
    /// constructor gives string comparison with no order.
    /// </summary>
    public class LVT_ColTypeOrder
    {
        private eTypeToSort type;
        private SortOrder order;
        public eTypeToSort Type { get { return type; } }
        public SortOrder Order { get { return order; } }
        public LVT_ColTypeOrder()
        {
            type = eTypeToSort.tts_string;
            order = SortOrder.None;
        }

        public LVT_ColTypeOrder(eTypeToSort t, SortOrder so)
        {
            type = t;
            order = so;
        }

        public LVT_ColTypeOrder(eTypeToSort t)
        {
            type = t;
            order = SortOrder.None;
        }

        public void SetType(eTypeToSort t) { type = t; }
        public void SetOrder(SortOrder s) { order = s; }
    }

    /// <summary>
    /// One multi-column sort key, made of a column index and its direction. Entries cannot be
    /// changed once built, so InsertColumn replaces them rather than editing them.
    /// </summary>
    public class LVT_ColToSort
    {
        private int colNum;
        private SortOrder order;
        public int ColNum { get { return colNum; } }
        public SortOrder Order { get { return order; } }
        public LVT_ColToSort(int ncol, SortOrder so)
        {
            colNum = ncol;
            order = so;
        }
    }

    public class LVT_ListViewColSorter : IComparer
    {
        private ListView lv;
        /// <summary>
        /// One entry per ListView column at the same index. compareByType looks entries up by
        /// column index, so the count must match lv.Columns.
        /// </summary>
        private List<LVT_ColTypeOrder> colTypeOrders;
        /// <summary>
        /// Ordered keys for multi-column mode: the first entry is the primary key and later entries
        /// only break ties.
        /// </summary>
        private List<LVT_ColToSort> colToSortList;

        /// <summary>
        /// Order used in single-column mode, set by OnColumnClick; None makes Compare treat every
        /// pair as equal.
        /// </summary>
        private SortOrder monoColOrder;
        public SortOrder MonoColOrder
        {
            get { return monoColOrder; }
            set { monoColOrder = value; }
        }

        private int monoCurrentCol;
        public int MonoCurrentCol
        {
            get { return monoCurrentCol; }
            set { monoCurrentCol = value; }
        }

        /// <summary>
        /// Multiplier applied on top of each key's own direction in multi-column mode: 1 from Sort,
        /// -1 from ReversedSort, so a reversed sort flips every key.
        /// </summary>
        private int genFactor = 1;
        /// <summary>
        /// Starts true, so header clicks sort one column. sort() sets it false and OnColumnClick
        /// sets it back to true.
        /// </summary>
        private bool monoColSortMode = true;
        public bool MonoColSortMode
        {
            get { return monoColSortMode; }
            set { monoColSortMode = value; }
        }
        public LVT_ListViewColSorter(ListView l)
        {
            lv = l;

            colTypeOrders = new List<LVT_ColTypeOrder>();
            colToSortList = new List<LVT_ColToSort>();
            this.ReinitColsTypeOrder();
        }

        /// <summary>
        /// Resets every column to string comparison. Columns added to the ListView directly after
        /// construction need this call before SetColType, which throws when the counts differ.
        /// </summary>
        public void ReinitColsTypeOrder()
        {
            colTypeOrders.Clear();
            if (lv.Columns.Count != 0)
            {
                for (int i = 0; i < lv.Columns.Count; i++)
                {
                    colTypeOrders.Add(new LVT_ColTypeOrder());
                }
            }
        }

        /// <summary>
        /// An out-of-range index shows a message and exits the application instead of throwing to
        /// the caller.
        /// </summary>
        public void SetColType(int colnum, eTypeToSort t)
        {
            if (colTypeOrders.Count != lv.Columns.Count)
            {
                throw new ApplicationException("Le nombre de colonnes n'a pas été correctement informé");
            }
            try
            {
                colTypeOrders[colnum].SetType(t);
            }
            catch (ArgumentOutOfRangeException e)
            {
                MessageBox.Show(
                    "Le numéro de colonne [" + colnum + "] est incorrect\n" + e.Message,
                    "Erreur LVT_ListViewColSorter.SetColType");
                Application.Exit();
            }
        }
        /// <summary>
        /// Removes the column from both the ListView and the type list, then drops the first sort
        /// key naming that column and stops. If the ListView removal throws, neither list changes.
        /// </summary>
        public void RemoveColumn(int ncol)
        {
            try
            {
                lv.Columns.RemoveAt(ncol);
                colTypeOrders.RemoveAt(ncol);
                for (int i = 0; i < colToSortList.Count; i++)
                {
                    LVT_ColToSort c = colToSortList[i];
                    if (c.ColNum == ncol)
                    {
                        colToSortList.RemoveAt(i);
                        break;
                    }
                }
            }
            catch (ArgumentOutOfRangeException e)
            {
                MessageBox.Show(
                    "Numéro de colonne [" + ncol + "] incorrect\n" + e.Message,
                    "Erreur LVT_ListViewColSorter.RemoveColomn");
                Application.Exit();
            }
        }
        /// <summary>
        /// Appends to both lists together so indices stay aligned; existing sort keys are
        /// unaffected because the new column goes last.
        /// </summary>
        public void AddColumn(string name, eTypeToSort t)
        {
            lv.Columns.Add(name);
            colTypeOrders.Add(new LVT_ColTypeOrder(t));
        }
        /// <summary>
        /// Each key at or after ncol is rebuilt one index higher so it still names the same column:
        /// with keys on columns 1 and 3 and ncol 2, they become 1 and 4.
        /// </summary>
        public void InsertColumn(int ncol, string name, eTypeToSort t)
        {
            try
            {
                lv.Columns.Insert(ncol, name);
                List<LVT_ColToSort> lcts = new List<LVT_ColToSort>();
                for (int i = 0; i < colToSortList.Count; i++)
                {
                    LVT_ColToSort c = (LVT_ColToSort)colToSortList[i];
                    if (c.ColNum >= ncol)
                    {
                        lcts.Add(new LVT_ColToSort(c.ColNum + 1, c.Order));
                    }
                    else
                    {
                        lcts.Add(new LVT_ColToSort(c.ColNum, c.Order));
                    }
                }
                colToSortList = lcts;
                colTypeOrders.Insert(ncol, new LVT_ColTypeOrder(t));
            }
            catch (ArgumentOutOfRangeException e)
            {
                MessageBox.Show("Erreur dans LVT_ListViewColSorter.InsertColomn\n" + e.Message,
                    "Erreur");
                Application.Exit();
            }
        }
        public void SetOneColToSort(int ncol, SortOrder so)
        {
            colToSortList.Clear();
            colToSortList.Add(new LVT_ColToSort(ncol, so));
        }
        /// <summary>
        /// Appends a lower-priority tie-breaking key and throws if the column already has a key.
        /// The index is not checked against the column count.
        /// </summary>
        public void AddColToSort(int ncol, SortOrder so)
        {
            foreach (LVT_ColToSort c in colToSortList)
            {
                if (c.ColNum == ncol)
                {
                    throw new ApplicationException("La colonne " + ncol.ToString() + " a déjà été spécifiée");
                }
            }
            colToSortList.Add(new LVT_ColToSort(ncol, so));
        }
        /// <summary>
        /// Returns the index of the first header whose text matches exactly, or -1 if none matches.
        /// </summary>
        private int getColByName(string name)
        {
            foreach (ColumnHeader c in this.lv.Columns)
            {
                if (c.Text == name)
                {
                    return c.Index;
                }
            }
            return -1;
        }
        /// <summary>
        /// Parses comma-separated header names, each optionally prefixed with - for descending or +
        /// for ascending (no sign means ascending). For example, "-Ville,Nom" sorts Ville
        /// descending, then Nom ascending. Empty segments are skipped. Keys are built in a separate
        /// list and assigned at the end, so an unknown name throws and leaves the previous keys in
        /// place.
        /// </summary>
        public void WDColToSortByName(string wdcmd)
        {
            SortOrder so;
            int ncol = -1;
            string[] tcommands = wdcmd.Split(',');
            string colname;
            List<LVT_ColToSort> lcts = new List<LVT_ColToSort>();

            foreach (string s in tcommands)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    if (s.StartsWith("-"))
                    {
                        so = SortOrder.Descending;
                        colname = s.Substring(1);
                    }
                    else if (s.StartsWith("+"))
                    {
                        so = SortOrder.Ascending;
                        colname = s.Substring(1);
                    }
                    else
                    {
                        so = SortOrder.Ascending;
                        colname = s;
                    }
                    ncol = this.getColByName(colname);
                    if (ncol == -1)
                    {
                        throw new ApplicationException("Le nom de colonne " + colname + " n'existe pas");
                    }
                    lcts.Add(new LVT_ColToSort(ncol, so));
                }
            }
            colToSortList = lcts;

        }
        /// <summary>
        /// Same format as WDColToSortByName but with zero-based indices, e.g. "-2,0". Text that is
        /// not an integer, or an index outside the columns, throws and leaves the previous keys in
        /// place.
        /// </summary>
        public void WDColToSortByNum(string wdcmd)
        {
            SortOrder so;
            int ncol = -1;
            string[] tcommands = wdcmd.Split(',');
            string colnum;
            List<LVT_ColToSort> lcts = new List<LVT_ColToSort>();

            foreach (string s in tcommands)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    if (s.StartsWith("-"))
                    {
                        so = SortOrder.Descending;
                        colnum = s.Substring(1);
                    }
                    else if (s.StartsWith("+"))
                    {
                        so = SortOrder.Ascending;
                        colnum = s.Substring(1);
                    }
                    else
                    {
                        so = SortOrder.Ascending;
                        colnum = s;
                    }
                    if (!int.TryParse(colnum, out ncol))
                    {
                        throw new ApplicationException("L'index de colonne " + colnum + " n'est pas un entier");
                    }
                    if (ncol < 0 || ncol > lv.Columns.Count - 1)
                    {
                        throw new ApplicationException("L'index de colone [" + colnum + "] est hors limite");
                    }
                    lcts.Add(new LVT_ColToSort(ncol, so));
                }
            }
            colToSortList = lcts;
        }

        public void ResetColsToSort() { colToSortList.Clear(); }

        /// <summary>
        /// Writes the keys back in the WDColToSortByName format, always with an explicit sign: keys
        /// (2, Descending) and (0, Ascending) with headers Ville and Nom give "-Ville,+Nom". Any
        /// order other than Descending, None included, is written as +. Returns an empty string
        /// when there are no keys.
        /// </summary>
        public string GetWDColsToSortNames()
        {
            string res = "";
            string elt = "";
            foreach (LVT_ColToSort lcts in colToSortList)
            {
                elt = (lcts.Order == SortOrder.Descending ? "-" : "+") +
                    lv.Columns[lcts.ColNum].Text;
                if (string.IsNullOrEmpty(res)) res = elt;
                else res = res + "," + elt;
            }
            return res;
        }
        /// <summary>
        /// Index form of the same output, e.g. "-2,+0".
        /// </summary>
        public string GetWDColsToSortNums()
        {
            string res = "";
            string elt = "";
            foreach (LVT_ColToSort lcts in colToSortList)
            {
                elt = (lcts.Order == SortOrder.Descending ? "-" : "+") +
                    (lcts.ColNum);
                if (string.IsNullOrEmpty(res)) res = elt;
                else res = res + "," + elt;
            }
            return res;
        }

        /// <summary>
        /// Changes the mode and factor before checking the keys. With no keys it returns without
        /// sorting, but the sorter is still left in multi-column mode.
        /// </summary>
        private void sort(int rf)
        {
            monoColSortMode = false;
            genFactor = rf;
            if (colToSortList.Count == 0)
            {
                return;
            }
            lv.Sort();
        }
        public void Sort()
        {
            sort(1);
        }
        public void ReversedSort()
        {
            sort(-1);
        }

        /// <summary>
        /// Parses both texts by column type and multiplies the result by factor. Numbers or times
        /// that fail to parse count as 0 or TimeSpan.Zero, so "abc" sorts with "0". Dates go
        /// through Convert.ToDateTime, which throws on text it cannot parse. Strings use
        /// culture-aware String.Compare. An unhandled type returns 0, so all rows count as equal.
        /// </summary>
        private int compareByType(string Text1, string Text2, LVT_ColTypeOrder to, int factor)
        {
            if (to.Type == eTypeToSort.tts_string)
            {
                return factor * String.Compare(Text1, Text2);
            }
            else if (to.Type == eTypeToSort.tts_num)
            {
                double d1 = 0;
                double d2 = 0;
                double.TryParse(Text1, out d1);
                double.TryParse(Text2, out d2);
                return factor * d1.CompareTo(d2);
            }
            else if (to.Type == eTypeToSort.tts_date || to.Type == eTypeToSort.tts_datetime)
            {
                DateTime dt1 = Convert.ToDateTime(Text1);
                DateTime dt2 = Convert.ToDateTime(Text2);
                return factor * dt1.CompareTo(dt2);
            }
            else if (to.Type == eTypeToSort.tts_time)
            {
                TimeSpan ti1;
                TimeSpan ti2;
                TimeSpan.TryParse(Text1, out ti1);
                TimeSpan.TryParse(Text2, out ti2);
                return factor * ti1.CompareTo(ti2);
            }
            return 0;
        }
        /// <summary>
        /// Compares on key n. While the result is a tie and niv further keys remain, it recurses to
        /// key n+1, so the first call passes Count - 1. Each key's sign is its own direction times
        /// genFactor: a Descending key under ReversedSort gets -1 * -1 = 1, which is ascending.
        /// </summary>
        private int compareMultiCol(ListViewItem it1, ListViewItem it2, int n, int niv)
        {
            int f = colToSortList[n].Order == SortOrder.Descending ? -1 : 1;
            f *= this.genFactor;
            int res = compareByType(
                it1.SubItems[colToSortList[n].ColNum].Text,
                it2.SubItems[colToSortList[n].ColNum].Text,
                colTypeOrders[colToSortList[n].ColNum], f);
            if (niv != 0 && res == 0)
            {
                return compareMultiCol(it1, it2, n + 1, niv - 1);
            }
            return res;
        }
        /// <summary>
        /// Called by ListView.Sort for each pair of rows, using whichever mode is active.
        /// </summary>
        public int Compare(object o1, object o2)
        {
            ListViewItem it1 = (ListViewItem)o1;
            ListViewItem it2 = (ListViewItem)o2;

            int factor = 1;

            if (monoColSortMode)
            {
                if (monoColOrder == SortOrder.None)
                {
                    return 0;
                }
                if (monoColOrder == SortOrder.Descending)
                {
                    factor = -1;
                }
                return compareByType(
                    it1.SubItems[monoCurrentCol].Text,
                    it2.SubItems[monoCurrentCol].Text,
                    colTypeOrders[monoCurrentCol],
                    factor);
            }
            else
            {
                if (colToSortList.Count == 0)
                {
                    return 0;
                }
                return compareMultiCol(it1, it2, 0, colToSortList.Count - 1);
            }
        }
    }

    /// <summary>
    /// Attaches sorting to a ListView. The constructor installs a new sorter and subscribes to
    /// header clicks; ColSorter exposes the sorter for column types and multi-column keys.
    /// </summary>
    public class LVT_ListViewSort
    {
        private static List<ListView> lvs = new List<ListView>();
        private ListView lv;
        private LVT_ListViewColSorter colSorter;
        public LVT_ListViewColSorter ColSorter { get { return colSorter; } }
        public LVT_ListViewSort(ListView l)
        {
            if (lvs.Contains(l))
            {
                throw new ApplicationException("ListView déjà utilisé par la classe LVT_ListViewSortInit");
            }


            lv = l;
            colSorter = new LVT_ListViewColSorter(l);
            l.ListViewItemSorter = (IComparer)colSorter;

            lv.ColumnClick += new ColumnClickEventHandler(this.OnColumnClick);
        }

        /// <summary>
        /// Clicking the current column toggles its order, and None counts like Descending, so the
        /// first click gives Ascending. Clicking another column makes it current and sorts it
        /// ascending. Single-column mode is forced back on, so a header click overrides any
        /// multi-column sort.
        /// </summary>
        public void OnColumnClick(object sender, ColumnClickEventArgs e)
        {

            int noldcol = colSorter.MonoCurrentCol;

            colSorter.MonoColSortMode = true;
            if (e.Column == noldcol)
            {

                if (colSorter.MonoColOrder == SortOrder.Descending ||
                    colSorter.MonoColOrder == SortOrder.None)
                {
                    colSorter.MonoColOrder = SortOrder.Ascending;
                }
                else
                {
                    colSorter.MonoColOrder = SortOrder.Descending;
                }
            }
            else
            {
                colSorter.MonoColOrder = SortOrder.Ascending;
                colSorter.MonoCurrentCol = e.Column;
            }
            lv.Sort();
        }
    }
}
