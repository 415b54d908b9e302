/*
 * Draws a grid of bordered cells under a caption, with shaded header cells, either on screen or
 * onto a printed page. When the table is expandable, a toggle box collapses it to its first two
 * rows. Setup runs in order: SetCount must come first because it allocates the cell array, then
 * the width, height, header, span and text setters fill that array. EndInit sums column widths
 * along row 0 and row heights down column 0 to size the control, and BeginInit suppresses painting
 * until then. Screen painting and Print both go through PaintAll, and the printing flag switches
 * it to draw every row and no toggle box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PDBLib {

    public class PDBTable : Control {
        private Color clrHeader = SystemColors.ButtonFace;
        private int rowHeight = 16;
        private int marginTop = 16, marginLeft = 16,
            marginBottom = 16, marginRight = 16;
        private int capFontSize = 9;
        /// <summary>
        /// One grid slot. A cell covered by a span is marked hidden and holds a zero width or
        /// height, while the cell that starts the span holds the summed size.
        /// </summary>
        private struct Cell {
            public bool hidden;
            public bool isHeader;
            public int width;
            public int height;
            public string text;
            public PDBTextAlign align;
        }
        /// <summary>
        /// Indexed [column, row] and sized by SetCount.
        /// </summary>
        private Cell[,] cells;
        private int nCol;
        private int nRow;
        private int width;
        private int height;
        private int capOffsetY;
        private string caption;
        private bool isExpandable;
        /// <summary>
        /// SetCount overrides this default, so expandable tables start collapsed and other tables
        /// start expanded.
        /// </summary>
        private bool isExpanded = true;
        private bool initializing;
        private bool printing;

        public PDBTable() {
            InitializeComponent();
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
            if (!isExpandable) return;
            Point p = new Point(e.X, e.Y);
            // The toggle box sits 8 pixels right of the grid, with its bottom on the bottom of row
            // 1. For example, with margins of 16, rowHeight 16 and width 200, it spans x 224..240
            // and y 32..48.
            Rectangle boxRect = new Rectangle(marginLeft + width + 8, marginTop + rowHeight * 2 - 16, 16, 16);
            if (boxRect.Contains(p)) Cursor = Cursors.Hand;
            else Cursor = Cursors.Default;
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            if (!isExpandable) return;
            Point p = new Point(e.X, e.Y);
            Rectangle boxRect = new Rectangle(marginLeft + width + 8, marginTop + rowHeight * 2 - 16, 16, 16);
            if (boxRect.Contains(p)) {
                isExpanded = !isExpanded;
                height = 0;
                // A collapsed table keeps only the first two rows. Summing column 0 still gives
                // the right total when column 0 holds a row span, because the span head carries
                // the merged height and its hidden cells hold zero.
                int n = isExpanded ? nRow : 2;
                for (int r = 0; r < n; r++) height += cells[0, r].height;
                Height = height + marginTop + marginBottom;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs pe) {
            if (initializing) return;
            PaintAll(pe.Graphics);
        }

        /// <summary>
        /// Prints at the current transform and returns false, leaving y unchanged, when the table
        /// would pass bottomMargin pixels above the page bottom. The caller then starts a new page and
        /// calls again. A hidden table counts as printed.
        /// </summary>
        public bool Print(System.Drawing.Printing.PrintPageEventArgs pe, ref int y, int bottomMargin)
        {
            if (!Visible) return true;
            int h = ExpandedHeight;
            // For example, with y 900, a table height of 160 (10 rows of 16), marginTop 16, a page
            // bottom of 1100 and bottomMargin 50, the check is 900 + 160 + 16 = 1076 > 1050, so
            // the table goes to the next page.
            if (y + h + marginTop > pe.PageBounds.Bottom - bottomMargin) return false;
            h += marginTop + marginBottom;
            y += h;
            printing = true;
            PaintAll(pe.Graphics);
            // PaintAll draws at the origin of the current transform, so shifting the transform by
            // the full table height places the next table below this one. The y value only tallies
            // the space used.
            pe.Graphics.TranslateTransform(0, h);
            printing = false;
            return true;
        }

        public int ExpandedHeight {
            get {
                int h = 0;
                // Every row counts as rowHeight rather than its per-cell height, so 10 rows of 16
                // give 160.
                for (int r = 0; r < nRow; r++) h += rowHeight;
                return h;
            }
        }

        private void PaintAll(Graphics g) {
            using (Pen framePen = new Pen(Brushes.Black, 1)) {
                using (Brush capBrush = new SolidBrush(ForeColor)) {
                    using (Font capFont = new Font(Font.Name, capFontSize)) {
                        // The caption's y comes straight from SetCaption's offset and not from
                        // marginTop.
                        g.DrawString(caption, capFont, capBrush, marginLeft, capOffsetY);
                    }
                }
                int h = printing ? ExpandedHeight : height;
                // The outer rectangle supplies the grid's top and left edges, and each cell below
                // draws only its own bottom and right edges.
                g.DrawRectangle(framePen, marginLeft, marginTop, width, h);
                int y = marginTop;
                int n = isExpanded || printing ? nRow : 2;
                for (int r = 0; r < n; r++) {
                    int x = marginLeft;
                    for (int c = 0; c < nCol; c++) {
                        int w = cells[c, r].width;
                        int h2 = cells[c, r].height;
                        if (!cells[c, r].hidden) {
                            if (cells[c, r].isHeader) {
                                using (Brush brush = new SolidBrush(clrHeader)) {
                                    // The fill is inset by one pixel so it does not cover the
                                    // border lines already drawn around the cell.
                                    g.FillRectangle(brush, x + 1, y + 1, w - 1, h2 - 1);
                                }
                            }
                            g.DrawLine(framePen, x, y + h2, x + w, y + h2);
                            g.DrawLine(framePen, x + w, y, x + w, y + h2);
                            Rectangle textRect = new Rectangle(x + 3, y + 3, w - 3, h2 - 3);
                            StringFormat format = new StringFormat();
                            switch (cells[c, r].align) {
                            case PDBTextAlign.Left: format.Alignment = StringAlignment.Near; break;
                            case PDBTextAlign.Center: format.Alignment = StringAlignment.Center; break;
                            case PDBTextAlign.Right: format.Alignment = StringAlignment.Far; break;
                            }
                            using (format)
                            using (Brush brush = new SolidBrush(ForeColor)) {
                                DrawMultilineString(g, cells[c, r].text, Font, brush, textRect, format);
                            }
                        }
                        // Hidden cells still advance x by their width, which a column span has set
                        // to zero. The widened span head therefore lines up with the next column.
                        x += w;
                    }
                    // Rows advance by rowHeight and not by the cell height, so a row-span head
                    // draws its taller lines across the following rows, whose covered cells are
                    // hidden.
                    y += rowHeight;
                }
                if (isExpandable && !printing) {
                    int tx = marginLeft + width + 8;
                    int ty = marginTop + rowHeight * 2 - 16;
                    g.DrawRectangle(framePen, tx, ty, 16, 16);
                    g.DrawLine(framePen, tx + 4, ty + 8, tx + 12, ty + 8);
                    // A single horizontal bar marks the expanded state, and the added vertical bar
                    // turns it into a plus when collapsed.
                    if (!isExpanded) g.DrawLine(framePen, tx + 8, ty + 4, tx + 8, ty + 12);
                }
            }
        }

        private void DrawMultilineString(Graphics g, string text, Font font, Brush brush, Rectangle rect, StringFormat format)
        {
            if (text == null) return;
            // Each line split at '\n' is drawn in the same rectangle, moved down font.Height + 2
            // for each line. Null text draws nothing.
            string[] lines = text.Split('\n');
            for (int i = 0; i < lines.Length; i++) {
                g.DrawString(lines[i], font, brush, rect, format);
                rect.Y += font.Height + 2;
            }
        }

        public void BeginInit() {
            initializing = true;
        }

        public void EndInit() {
            initializing = false;
            width = 0;
            height = 0;
            // The total width is taken from row 0, so a column span in row 0 still sums to the
            // full width because the hidden cells hold zero.
            for (int c = 0; c < nCol; c++) width += cells[c, 0].width;
            int n = isExpanded ? nRow : 2;
            for (int r = 0; r < n; r++) height += cells[0, r].height;
            Width = width + marginLeft + marginRight;
            // Height follows the collapsed or expanded state, so a collapsed table sizes itself to
            // its first two rows.
            Height = height + marginTop + marginBottom;
            Invalidate();
        }

        public void SetCount(int colCount, int rowCount, bool expandable) {
            nCol = colCount;
            nRow = rowCount;
            isExpandable = expandable;
            isExpanded = !isExpandable;
            // This replaces the array, so every earlier cell setting is lost.
            cells = new Cell[nCol, nRow];
        }

        public void SetRowCount(int rowCount) {
            // The cells array is not reallocated here, so rowCount must not exceed the row count
            // given to SetCount.
            nRow = rowCount;
            // With exactly two rows, collapsing would hide nothing, so the toggle is removed and
            // the table shows expanded.
            if (nRow == 2) {
                isExpandable = false;
                isExpanded = true;
            }
            // A table with a single row is hidden, and Print then skips it and reports it as
            // printed.
            Visible = nRow > 1;
        }

        public void SetMargin(int top, int left, int bottom, int right) {
            marginTop = top;
            marginLeft = left;
            marginRight = right;
            marginBottom = bottom;
        }

        public void SetCaption(string text, int size, int offset) {
            capFontSize = size;
            capOffsetY = offset;
            caption = text;
        }

        public void SetColumnWidth(int col, int width) {
            // Spans read these sizes, so widths and heights must be set before SetColumnSpan and
            // SetRowSpan. Calling this afterwards overwrites the merged width and the zeros of
            // hidden cells.
            for (int r = 0; r < nRow; r++) cells[col, r].width = width;
        }

        public void SetRowsHeight(int height) {
            // This also sets rowHeight, which painting uses to step between rows and which
            // ExpandedHeight multiplies.
            for (int r = 0; r < nRow; r++)
                for (int c = 0; c < nCol; c++)
                    cells[c, r].height = height;
            rowHeight = height;
        }

        public void SetHeaderColor(Color color) {
            clrHeader = color;
        }

        public void SetHeaderCell(int col, int row, PDBTextAlign align) {
            cells[col, row].isHeader = true;
            cells[col, row].align = align;
        }

        public void SetHeaderRange(int c1, int r1, int c2, int r2, PDBTextAlign align)
        {
            for (int c = c1; c <= c2; c++)
                for (int r = r1; r <= r2; r++) {
                    cells[c, r].isHeader = true;
                    cells[c, r].align = align;
                }
        }

        public void SetHeaderColumn(int col, PDBTextAlign align) {
            for (int r = 0; r < nRow; r++) {
                cells[col, r].isHeader = true;
                cells[col, r].align = align;
            }
        }

        public void SetHeaderRow(int row, PDBTextAlign align) {
            for (int c = 0; c < nCol; c++) {
                cells[c, row].isHeader = true;
                cells[c, row].align = align;
            }
        }

        public void SetRowSpan(int col, int row, int num) {
            int h = cells[col, row].height;
            // For example, SetRowSpan(0, 1, 3) with row heights of 16 gives cell (0,1) a height of
            // 48, and cells (0,2) and (0,3) become hidden with height 0.
            for (int r = row + 1; r < row + num; r++) {
                h += cells[col, r].height;
                cells[col, r].height = 0;
                cells[col, r].hidden = true;
            }
            cells[col, row].height = h;
        }

        public void SetColumnSpan(int col, int row, int num) {
            int w = cells[col, row].width;
            // For example, SetColumnSpan(1, 0, 3) with widths of 50 gives cell (1,0) a width of
            // 150, and cells (2,0) and (3,0) become hidden with width 0.
            for (int c = col + 1; c < col + num; c++) {
                w += cells[c, row].width;
                cells[c, row].width = 0;
                cells[c, row].hidden = true;
            }
            cells[col, row].width = w;
        }

        public void SetColumnAlign(int col, PDBTextAlign align) {
            // Header cells are skipped, so they keep the alignment given by the header setters.
            for (int r = 0; r < nRow; r++)
                if (!cells[col, r].isHeader)
                    cells[col, r].align = align;
        }

        public void SetText(int col, int row, string text) {
            cells[col, row].text = text;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
    }
}
