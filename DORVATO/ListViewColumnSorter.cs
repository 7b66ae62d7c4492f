using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace DORVATO
{
    /// <summary>
    /// Compares two list view rows by the text of one column, numbers by value, in the given order.
    /// </summary>
    internal sealed class ListViewColumnSorter : IComparer
    {
        /// <summary>
        /// Culture of the texts
        /// </summary>
        private readonly CultureInfo _culture;

        /// <summary>
        /// Initializes a new instance of the ListViewColumnSorter class; nothing is sorted until an order is set.
        /// </summary>
        /// <param name="culture">Culture of the texts</param>
        internal ListViewColumnSorter(CultureInfo culture)
        {
            this._culture = culture;
            this.SortColumn = 0;
            this.Order = SortOrder.None;
        }

        /// <summary>
        /// Gets or sets the column to sort by
        /// </summary>
        internal int SortColumn { get; set; }

        /// <summary>
        /// Gets or sets the sort order
        /// </summary>
        internal SortOrder Order { get; set; }

        /// <summary>
        /// Compares two ListViewItems
        /// </summary>
        /// <param name="x">First row</param>
        /// <param name="y">Second row</param>
        /// <returns>Less than 0, 0 or more than 0 as x comes before, with or after y</returns>
        public int Compare(object x, object y)
        {
            if (this.Order == SortOrder.None)
            {
                return 0;
            }

            string textX = ColumnText((ListViewItem)x, this.SortColumn);
            string textY = ColumnText((ListViewItem)y, this.SortColumn);
            double valueX;
            double valueY;
            int result;
            if (double.TryParse(textX, NumberStyles.Number, this._culture, out valueX) && double.TryParse(textY, NumberStyles.Number, this._culture, out valueY))
            {
                result = valueX.CompareTo(valueY);
            }
            else
            {
                result = string.Compare(textX, textY, true, this._culture);
            }

            return this.Order == SortOrder.Ascending ? result : -result;
        }

        /// <summary>
        /// Text of a column of the row, empty if the row has no such column
        /// </summary>
        private static string ColumnText(ListViewItem item, int column)
        {
            return column < item.SubItems.Count ? item.SubItems[column].Text : string.Empty;
        }
    }
}
