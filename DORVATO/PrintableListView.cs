using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DORVATO
{
    /// <summary>
    /// A list view that prints its rows as a table, with the column headers on every page.
    /// </summary>
    internal class PrintableListView : ListView
    {
        /// <summary>
        /// Next row to print
        /// </summary>
        private int _nextRow;

        /// <summary>
        /// Asks for the printer and prints the list.
        /// </summary>
        internal void Print()
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                document.DocumentName = this.FindForm() != null ? this.FindForm().Text : this.Name;
                document.BeginPrint += (sender, e) => this._nextRow = 0;
                document.PrintPage += this.PrintPage;
                dialog.Document = document;
                dialog.UseEXDialog = true;
                if (dialog.ShowDialog(this.FindForm()) != DialogResult.OK)
                {
                    return;
                }

                try
                {
                    document.Print();
                }
                catch (InvalidPrinterException ex)
                {
                    MessageBox.Show(this, ex.Message, document.DocumentName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Draws the headers and as many rows as fit on the page, each column as wide as on the screen.
        /// </summary>
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle bounds = e.MarginBounds;
            float scale = 1;
            int width = 0;
            foreach (ColumnHeader column in this.Columns)
            {
                width += column.Width;
            }

            if (width > bounds.Width)
            {
                scale = (float)bounds.Width / width;
            }

            int lineHeight = (int)this.Font.GetHeight(e.Graphics) + 4;
            int y = bounds.Top;
            using (Font bold = new Font(this.Font, FontStyle.Bold))
            {
                this.PrintLine(e.Graphics, bold, bounds.Left, y, lineHeight, scale, null);
            }

            y += lineHeight;
            while (this._nextRow < this.Items.Count && y + lineHeight <= bounds.Bottom)
            {
                this.PrintLine(e.Graphics, this.Font, bounds.Left, y, lineHeight, scale, this.Items[this._nextRow]);
                this._nextRow++;
                y += lineHeight;
            }

            e.HasMorePages = this._nextRow < this.Items.Count;
        }

        /// <summary>
        /// Draws one line: the column headers (row null) or the texts of a row.
        /// </summary>
        private void PrintLine(Graphics graphics, Font font, int left, int top, int height, float scale, ListViewItem row)
        {
            float x = left;
            for (int index = 0; index < this.Columns.Count; index++)
            {
                float cellWidth = this.Columns[index].Width * scale;
                string text = row == null ? this.Columns[index].Text : (index < row.SubItems.Count ? row.SubItems[index].Text : string.Empty);
                RectangleF cell = new RectangleF(x, top, cellWidth, height);
                graphics.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                graphics.DrawString(text, font, Brushes.Black, cell, new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center });
                x += cellWidth;
            }
        }
    }
}
