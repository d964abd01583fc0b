using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace WHDownloader
{
	/// <summary>
	/// Sorts ListView rows by the text of SortColumn in Order. Texts that read as sizes ("1.5 MB") or numbers
	/// compare by value; other texts compare as text.
	/// </summary>
	public class ListViewSizeSorter : IComparer
	{
		public int SortColumn { get; set; }
		public SortOrder Order { get; set; } = SortOrder.None;

		public int Compare(object x, object y)
		{
			if (Order == SortOrder.None)
				return 0;
			string a = ColumnText((ListViewItem)x), b = ColumnText((ListViewItem)y);
			double va, vb;
			int result = TryValue(a, out va) && TryValue(b, out vb) ? va.CompareTo(vb) : string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase);
			return Order == SortOrder.Ascending ? result : -result;
		}

		private string ColumnText(ListViewItem item)
		{
			return SortColumn < item.SubItems.Count ? item.SubItems[SortColumn].Text : "";
		}

		private static bool TryValue(string text, out double value)
		{
			string[] parts = text.Trim().Split(' ');
			if (!double.TryParse(parts[0], NumberStyles.Float, CultureInfo.CurrentCulture, out value) && !double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out value))
				return false;
			if (parts.Length == 2)
			{
				int power = Array.IndexOf(new[] { "B", "KB", "MB", "GB", "TB" }, parts[1].ToUpperInvariant());
				if (power < 0)
					return false;
				value *= Math.Pow(1024, power);
			}
			return parts.Length <= 2;
		}
	}
}
