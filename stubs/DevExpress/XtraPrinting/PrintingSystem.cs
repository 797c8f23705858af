// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: printing a component as a table.
//
// The contract: IPrintable is a marker with no members. The component given to PrintableComponentLink is a
// DataGridView, or a Control holding one (the first found among its children). CreateDocument takes a snapshot
// of what the grid shows: its visible columns in display order (header text, width) and its rows (each cell's
// FormattedValue and the back and fore colours of its InheritedStyle, i.e. cell.Style / row.DefaultCellStyle /
// the grid's defaults). PreviewFormEx shows that snapshot as A4 pages, the header row repeated on each page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;

namespace DevExpress.XtraPrinting
{
    public interface IPrintable { }

    // The page is A4 portrait (the stand-in has no page options).
    public class XtraPageSettings { }

    public class PrintingSystem : Component
    {
        private PrintPreviewFormEx _preview;

        public PrintingSystem()
        {
            PageSettings = new XtraPageSettings();
        }

        public XtraPageSettings PageSettings { get; private set; }

        // The one preview form of this printing system, showing the last document made.
        public PrintPreviewFormEx PreviewFormEx
        {
            get { return _preview ?? (_preview = new PrintPreviewFormEx(this)); }
        }

        internal PrintTable Document { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _preview != null) _preview.Dispose();
            base.Dispose(disposing);
        }
    }

    public class PrintableComponentLink : Component
    {
        private readonly PrintingSystem _printingSystem;

        public PrintableComponentLink(PrintingSystem printingSystem)
        {
            _printingSystem = printingSystem;
        }

        public IPrintable Component { get; set; }

        public void CreateDocument()
        {
            _printingSystem.Document = PrintTable.From(Component);
        }
    }

    internal class PrintCell
    {
        public string Text;
        public Color BackColor;
        public Color ForeColor;
    }

    // A snapshot of a grid: headers, column widths and cells.
    internal class PrintTable
    {
        private static readonly Size Page = new Size(827, 1169);   // A4 at 100 dpi
        private const int Margin = 40;

        public readonly List<string> Headers = new List<string>();
        public readonly List<int> Widths = new List<int>();
        public readonly List<PrintCell[]> Rows = new List<PrintCell[]>();

        public static PrintTable From(object component)
        {
            var table = new PrintTable();
            var grid = FindGrid(component as Control);
            if (grid == null) return table;
            var columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            foreach (var column in columns)
            {
                table.Headers.Add(column.HeaderText);
                table.Widths.Add(column.Width);
            }
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow || !row.Visible) continue;
                table.Rows.Add(columns.Select(column =>
                {
                    var cell = row.Cells[column.Index];
                    var style = cell.InheritedStyle;
                    return new PrintCell { Text = Convert.ToString(cell.FormattedValue), BackColor = style.BackColor, ForeColor = style.ForeColor };
                }).ToArray());
            }
            return table;
        }

        private static DataGridView FindGrid(Control control)
        {
            if (control == null) return null;
            var grid = control as DataGridView;
            if (grid != null) return grid;
            foreach (Control child in control.Controls)
            {
                grid = FindGrid(child);
                if (grid != null) return grid;
            }
            return null;
        }

        // The table drawn on A4 pages, the columns scaled to the page's width.
        public List<Bitmap> RenderPages()
        {
            var pages = new List<Bitmap>();
            using (var font = new Font(FontFamily.GenericSansSerif, 8f))
            using (var bold = new Font(font, FontStyle.Bold))
            {
                var rowHeight = font.Height + 6;
                var usable = Page.Width - 2 * Margin;
                var total = Math.Max(1, Widths.Sum());
                var widths = Widths.Select(w => w * usable / total).ToList();
                var perPage = Math.Max(1, (Page.Height - 2 * Margin) / rowHeight - 1);
                var format = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap, LineAlignment = StringAlignment.Center };
                for (var first = 0; first == 0 || first < Rows.Count; first += perPage)
                {
                    var bitmap = new Bitmap(Page.Width, Page.Height);
                    using (var g = Graphics.FromImage(bitmap))
                    {
                        g.Clear(Color.White);
                        var y = Margin;
                        DrawRow(g, Headers.Select(h => new PrintCell { Text = h, BackColor = Color.Gainsboro, ForeColor = Color.Black }).ToArray(), widths, y, rowHeight, bold, format);
                        foreach (var row in Rows.Skip(first).Take(perPage))
                        {
                            y += rowHeight;
                            DrawRow(g, row, widths, y, rowHeight, font, format);
                        }
                    }
                    pages.Add(bitmap);
                }
            }
            return pages;
        }

        private static void DrawRow(Graphics g, PrintCell[] cells, List<int> widths, int y, int height, Font font, StringFormat format)
        {
            var x = Margin;
            for (var i = 0; i < cells.Length && i < widths.Count; i++)
            {
                var bounds = new Rectangle(x, y, widths[i], height);
                if (!cells[i].BackColor.IsEmpty)
                    using (var back = new SolidBrush(cells[i].BackColor)) g.FillRectangle(back, bounds);
                using (var fore = new SolidBrush(cells[i].ForeColor.IsEmpty ? Color.Black : cells[i].ForeColor))
                    g.DrawString(cells[i].Text, font, fore, new RectangleF(x + 2, y, widths[i] - 4, height), format);
                g.DrawRectangle(Pens.Gray, bounds);
                x += widths[i];
            }
        }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    // The pages of the printing system's last document, one under another.
    public class PrintPreviewFormEx : DevExpress.XtraEditors.XtraForm
    {
        private readonly PrintingSystem _printingSystem;
        private readonly FlowLayoutPanel _pages = new FlowLayoutPanel
        {
            Dock = DockStyle.Fill,
            AutoScroll = true,
            FlowDirection = FlowDirection.TopDown,
            WrapContents = false,
            BackColor = SystemColors.AppWorkspace,
        };

        internal PrintPreviewFormEx(PrintingSystem printingSystem)
        {
            _printingSystem = printingSystem;
            Text = "Предварительный просмотр";
            Size = new Size(900, 760);
            StartPosition = FormStartPosition.CenterParent;
            KeyPreview = true;
            Controls.Add(_pages);
        }

        // Escape closes the preview, which has no buttons of its own (under Xvfb there is no close box either).
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape) Close();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) ShowPages();
        }

        private void ShowPages()
        {
            foreach (Control page in _pages.Controls.Cast<Control>().ToList())
            {
                var box = (PictureBox)page;
                box.Image?.Dispose();
                box.Dispose();
            }
            if (_printingSystem.Document == null) return;
            foreach (var bitmap in _printingSystem.Document.RenderPages())
                _pages.Controls.Add(new PictureBox { Image = bitmap, Size = bitmap.Size, Margin = new Padding(10) });
        }
    }
}
