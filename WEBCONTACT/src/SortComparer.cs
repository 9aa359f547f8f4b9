using System.Collections;
using System.Windows.Forms;

namespace WEBCONTACT{
	// To sort ListView objects given a column number

	// Text is used to get the value pulled from the sort column
	// and sortColumn is used to determine which column we are sorting
	internal class SortWrapper
	{
		/// <summary>
		/// Pairs an item with the column to sort by, so one comparer can sort on any column.
		/// </summary>
		internal ListViewItem sortItem;
		internal int sortColumn;

		public SortWrapper(ListViewItem Item, int iColumn)
		{
			sortItem = Item;
			sortColumn = iColumn;
		}

		public string Text
		{
			get
			{
				// Throws if the item has fewer subitems than sortColumn plus one.
				return sortItem.SubItems[sortColumn].Text;
			}
		}
	}

	// Compares the sort column text of 2 items
	public class SortComparer : IComparer
	{
		private bool ascending;
		public SortComparer(bool asc)
		{
			ascending = asc;
		}
		/// <summary>
		/// Both arguments must be SortWrapper objects or the casts throw.
		/// </summary>
		public int Compare(object x, object y)
		{
			SortWrapper xSort = (SortWrapper)x;
			SortWrapper ySort = (SortWrapper)y;
			string xStr = xSort.sortItem.SubItems[xSort.sortColumn].Text;
			string yStr = ySort.sortItem.SubItems[ySort.sortColumn].Text;
			// Uses culture-sensitive string order, so numbers in text compare as text: "10" sorts
			// before "9".
			return (ascending ? 1 : -1) * (xStr.CompareTo(yStr));
		}
	}

	// Column header that keeps its sort direction
	// Takes a column name, width, alignment method,
	// and direction of sort
	internal class ColHeader : ColumnHeader
	{
		/// <summary>
		/// Holds the column's current sort direction, which the caller can flip between clicks.
		/// </summary>
		public bool ascending;
		public ColHeader(string text, int width,
      HorizontalAlignment align, bool asc)
		{
			Text = text;
			this.Width = width;
			TextAlign = align;
			ascending = asc;
		}
	}

}
