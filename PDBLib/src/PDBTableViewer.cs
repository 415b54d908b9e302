/*
 * Shows a scrollable grid of typed columns under a header row that stays fixed while the data rows
 * scroll. Columns hold text, integers or lookup text, checkboxes or markers, and the grid supports
 * row filtering and a sort marker on one column. Cells are boxed objects: strings for String and
 * StringClick columns and ints for every other type, and painting and hit tests cast them
 * accordingly. SetCount allocates storage at a fixed row capacity, the column and cell setters
 * fill it, and EndInit computes the content size and sets up both scroll bars. Painting and hit
 * testing walk the same layout, offset by the scroll values and mapped through visibleRows when
 * rows are filtered.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PDBLib {

    public class PDBTableViewer : ControlWithScrollBars {
        private Color clrCells = SystemColors.Window;
        private Color clrHeader = SystemColors.ButtonFace;
        private int rowHeight = 16;
        private int hdrRowHeight = 16;
        private int marginTop;
        private int marginLeft;
        private int marginBottom;
        private int marginRight;

        /// <summary>
        /// A Select cell stores 0 or 1, is toggled by a left click and is drawn as a checkbox. A
        /// Click cell draws a centred marker only when its int is nonzero. A StringClick cell draws
        /// text and shows the hand cursor.
        /// </summary>
        public enum ColumnType {
            String, Integer, Select, Click, StringClick
        }
        /// <summary>
        /// Holds the per-column settings. For an Integer column, lookup maps the cell's value to
        /// the text that is shown.
        /// </summary>
        private struct Column {
            public int width;
            public string hdrText;
            public PDBTextAlign hdrAlign;
            public PDBTextAlign align;
            public ColumnType type;
            public Dictionary<int, string> lookup;
            public bool sortable;
        }
        private Column[] columns;
        /// <summary>
        /// Indexed [column, row] by data row and not by display position.
        /// </summary>
        private object[,] cells;
        /// <summary>
        /// Holds one flag per data row. The flags only take effect once UpdateVisibility rebuilds
        /// visibleRows.
        /// </summary>
        private bool[] visibleState;
        /// <summary>
        /// Maps each display position to its data row. A null map means display position r is data
        /// row r.
        /// </summary>
        private int[] visibleRows;
        private int nCol;
        /// <summary>
        /// The allocation size from SetCount. nRow may be lowered below it, but never raised above
        /// it.
        /// </summary>
        private int capRow;
        private int nRow;
        private int nVisRow;
        private int width;
        private int height;
        private bool initializing;
        private bool printing;
        /// <summary>
        /// -1 matches no column, so no sort marker is drawn.
        /// </summary>
        private int sortingCol = -1;
        private bool sortingAsc = true;

        public PDBTableViewer() {
            InitializeComponent();
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
            int x, y, col, row;
            bool link = false;
            if (GetHeaderCellAt(e.X, e.Y, out x, out col)) {
                link = columns[col].sortable;
            } else if (GetCellAt(e.X, e.Y, out x, out y, out col, out row)) {
                if (columns[col].type == ColumnType.StringClick) link = true;
                else if (columns[col].type == ColumnType.Select) link = true;
                else if (columns[col].type == ColumnType.Click && (int)cells[col, row] != 0) link = true;
            }
            if (link) Cursor = Cursors.Hand;
            else Cursor = Cursors.Default;
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            int x, y, col, row;
            if (GetCellAt(e.X, e.Y, out x, out y, out col, out row)) {
                // Only Select cells change state here. Other clicks reach callers through the
                // MouseDown event that base.OnMouseDown raises, and callers can use the public
                // GetCellAt overloads to find the cell.
                if (columns[col].type == ColumnType.StringClick) return;
                else if (columns[col].type == ColumnType.Select) {
                    // The toggle flips 0 to 1 and 1 to 0. Only this cell is repainted, at once,
                    // through CreateGraphics and without invalidating the whole control.
                    cells[col, row] = 1 - (int)cells[col, row];
                    using (Graphics g = CreateGraphics())
                        PaintOne(g, ClientRectangle, x, y, col, row);
                }
            }
        }

        private bool GetCellAt(int xAt, int yAt, out int x, out int y, out int col, out int row) {
            col = row = x = 0;
            // This is the same start as PaintAll. With marginTop 0, hdrRowHeight 16 (so
            // fixedRowHeight 17), rowHeight 16 and no scroll, row 0 covers y 16..31 and a click at
            // y 40 falls in row 1.
            y = marginTop + fixedRowHeight - 1 - VerticalScroll.Value;
            // Rows scrolled under the fixed header are hidden there, so the header hits none.
            if (!ClientRectangle.Contains(xAt, yAt) || yAt < marginTop + fixedRowHeight) return false;
            for (int r = 0; r < nVisRow; r++) {
                x = marginLeft - HorizontalScroll.Value;
                for (int c = 0; c < nCol; c++) {
                    Rectangle rect = new Rectangle(x, y, columns[c].width, rowHeight);
                    if (rect.Contains(xAt, yAt)) {
                        col = c;
                        // The hit is reported as a data row, which UpdateVisibility's map
                        // translates from the display position.
                        row = visibleRows == null ? r : visibleRows[r];
                        return true;
                    }
                    x += columns[c].width;
                }
                y += rowHeight;
            }
            return false;
        }

        /// <summary>
        /// Any header column counts as a hit, whether or not it is sortable. Sortability only
        /// decides the cursor.
        /// </summary>
        private bool GetHeaderCellAt(int xAt, int yAt, out int x, out int col) {
            col = 0;
            x = marginLeft - HorizontalScroll.Value;
            for (int c = 0; c < nCol; c++) {
                // The header stays at marginTop and ignores the vertical scroll, as in PaintAll.
                Rectangle rect = new Rectangle(x, marginTop, columns[c].width, hdrRowHeight);
                if (rect.Contains(xAt, yAt)) {
                    col = c;
                    return true;
                }
                x += columns[c].width;
            }
            return false;
        }

        protected override void OnPaint(PaintEventArgs pe) {
            if (initializing) return;
            PaintAll(pe.Graphics, pe.ClipRectangle);
        }

        private void PaintAll(Graphics g, Rectangle clipRect) {
            int x;
            int y = marginTop;
            // paint fixed header row
            for (int r = 0; r < 1; r++) {
                x = marginLeft - HorizontalScroll.Value;
                for (int c = 0; c < nCol; c++) {
                    PaintHeader(g, clipRect, x, y, c, r);
                    x += columns[c].width;
                }
                y += rowHeight;
            }
            // paint grid
            x = marginLeft - HorizontalScroll.Value;
            // Cells draw only their right and bottom edges, so these two lines give the grid its
            // top and left borders. The lines move with the horizontal scroll.
            g.DrawLine(Pens.Gray, x, marginTop, x + width, marginTop);
            g.DrawLine(Pens.Gray, x, marginTop, x, marginTop + height);
            // paint rest
            Rectangle rect = printing ? displayRect : ClientRectangle;
            // Cutting the header height and the fixed column width off the visible area keeps data
            // rows out of the header band. The same rectangle limits both the repaint test and the
            // Graphics clip, so rows scrolled upward vanish beneath the header.
            rect.X += fixedColumnWidth;
            rect.Y += fixedRowHeight;
            clipRect.Intersect(rect);
            g.SetClip(rect);
            // Starting at marginTop + hdrRowHeight (fixedRowHeight minus 1) puts the first data
            // row's top on the header's bottom line.
            y = marginTop + fixedRowHeight - 1 - VerticalScroll.Value;
            for (int r = 0; r < nVisRow; r++) {
                x = marginLeft - HorizontalScroll.Value;
                int row = visibleRows == null ? r : visibleRows[r];
                for (int c = 0; c < nCol; c++) {
                    PaintOne(g, clipRect, x, y, c, row);
                    x += columns[c].width;
                }
                y += rowHeight;
            }
        }

        private void PaintHeader(Graphics g, Rectangle clipRect, int x, int y, int c, int r) {
            int w = columns[c].width;
            int h = hdrRowHeight;
            // Zero-width columns are skipped entirely. The extra pixel in the test keeps the right
            // and bottom border lines inside the area checked against the clip.
            if (w == 0 || !clipRect.IntersectsWith(new Rectangle(x, y, w + 1, h + 1))) return;
            // backgound
            using (Brush brush = new SolidBrush(clrHeader)) {
                g.FillRectangle(brush, x + 1, y + 1, w - 1, h - 1);
            }
            // draw borders
            using (Pen pen = new Pen(Brushes.Gray, printing ? 0 : 1))
                g.DrawLine(pen, x + w, y, x + w, y + h);
            using (Pen pen = new Pen(Brushes.Gray, printing ? 0 : 1))
                g.DrawLine(pen, x + 1, y + h, x + w - 1, y + h);
            // draw text
            Rectangle rect = new Rectangle(x + 2, y + 2, w - 2, h - 2);
            if (printing) rect.Y--;
            string s = columns[c].hdrText;
            StringFormat format = new StringFormat();
            switch (columns[c].hdrAlign) {
            case PDBTextAlign.Left: format.Alignment = StringAlignment.Near; break;
            case PDBTextAlign.Center: format.Alignment = StringAlignment.Center; break;
            case PDBTextAlign.Right: format.Alignment = StringAlignment.Far; break;
            }
            using (format)
            using (Brush brush = new SolidBrush(ForeColor)) {
                DrawMultilineString(g, s, Font, brush, rect, format);
                if (c == sortingCol)
                    PaintSortingMarker(g, rect.Right, rect.Bottom);
            }
        }

        private void PaintSortingMarker(Graphics g, int x, int y) {
            // The marker is an 8-pixel-wide, 4-row triangle. It spans rect.Right-9 to rect.Right-2
            // and rect.Bottom-6 to rect.Bottom-3.
            x -= 9;
            y -= 6;
            // Ascending narrows toward the top and points up, while descending narrows toward the
            // bottom and points down.
            if (sortingAsc) {
                g.DrawLine(Pens.Red, x + 3, y, x + 4, y);
                g.DrawLine(Pens.Red, x + 2, y + 1, x + 5, y + 1);
                g.DrawLine(Pens.Red, x + 1, y + 2, x + 6, y + 2);
                g.DrawLine(Pens.Red, x, y + 3, x + 7, y + 3);
            } else {
                g.DrawLine(Pens.Red, x, y, x + 7, y);
                g.DrawLine(Pens.Red, x + 1, y + 1, x + 6, y + 1);
                g.DrawLine(Pens.Red, x + 2, y + 2, x + 5, y + 2);
                g.DrawLine(Pens.Red, x + 3, y + 3, x + 4, y + 3);
            }
        }

        private void PaintOne(Graphics g, Rectangle clipRect, int x, int y, int c, int r) {
            int w = columns[c].width;
            int h = rowHeight;
            if (w == 0 || !clipRect.IntersectsWith(new Rectangle(x, y, w + 1, h + 1))) return;
            // backgound
            using (Brush brush = new SolidBrush(clrCells)) {
                g.FillRectangle(brush, x + 1, y + 1, w - 1, h - 1);
            }
            // draw borders
            using (Pen pen = new Pen(Brushes.Gray, printing ? 0 : 1))
                g.DrawLine(pen, x + w, y, x + w, y + h);
            using (Pen pen = new Pen(Brushes.Gray, printing ? 0 : 1))
                g.DrawLine(pen, x + 1, y + h, x + w - 1, y + h);
            // draw text
            Rectangle rect = new Rectangle(x + 1, y + 3, w, h - 4);
            if (printing) rect.Y--;
            object value = cells[c, r];
            if (columns[c].type == ColumnType.String || columns[c].type == ColumnType.StringClick || columns[c].type == ColumnType.Integer) {
                string s;
                if (columns[c].type == ColumnType.String || columns[c].type == ColumnType.StringClick) s = (string)value;
                else if (columns[c].lookup != null) s = columns[c].lookup[(int)value];
                else s = ((int)value).ToString();
                StringFormat format = new StringFormat();
                switch (columns[c].align) {
                case PDBTextAlign.Left: format.Alignment = StringAlignment.Near; break;
                case PDBTextAlign.Center: format.Alignment = StringAlignment.Center; break;
                case PDBTextAlign.Right: format.Alignment = StringAlignment.Far; break;
                }
                // Right-aligned text is pulled one pixel in so it clears the cell's right border.
                if (columns[c].align == PDBTextAlign.Right) rect.Width--;
                using (format)
                using (Brush brush = new SolidBrush(ForeColor))
                    g.DrawString(s, Font, brush, rect, format);
            } else if (columns[c].type == ColumnType.Select) {
                ButtonState state = ButtonState.Flat;
                if ((int)value != 0) state |= ButtonState.Checked;
                // The 15-pixel box is centred horizontally. For example, a column 41 wide places
                // it at x + 14.
                ControlPaint.DrawCheckBox(g, x + (columns[c].width - 15) / 2 + 1, y + 1, 15, 15, state);
            } else if (columns[c].type == ColumnType.Click) {
                // A zero value leaves the cell blank.
                if ((int)value != 0) {
                    StringFormat format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    using (format)
                    using (Brush brush = new SolidBrush(ForeColor))
                        g.DrawString("◎", Font, brush, rect, format);
                }
            }
        }

        private void DrawMultilineString(Graphics g, string text, Font font, Brush brush, Rectangle rect, StringFormat format)
        {
            if (text == null) return;
            string[] lines = text.Split('\n');
            // The passed Y is replaced by a value computed from the rectangle height alone, which
            // centres the block of lines. For example, height 30 with font height 13 gives (30 -
            // 15) / 2 + 3 = 10 for one line and (30 - 30) / 2 + 3 = 3 for two lines.
            rect.Y = (rect.Height - (Font.Height + 2) * lines.Length) / 2 + 3;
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
            for (int c = 0; c < nCol; c++) width += columns[c].width;
            nVisRow = nRow;
            // The extra 1 is the grid's top line. For example, a header of 16 plus 10 rows of 16
            // gives 177.
            height = hdrRowHeight + rowHeight * nVisRow + 1;
            // vertical scroll
            fixedRowHeight = hdrRowHeight + 1;
            fixedColumnWidth = 0;
            VScroll = false;
            VerticalScroll.Visible = false;
            VerticalScroll.Minimum = 0;
            VerticalScroll.Maximum = height + 1;
            VerticalScroll.SmallChange = rowHeight;
            // Each page step scrolls by one client height, while each small step scrolls by one
            // row.
            VerticalScroll.LargeChange = ClientSize.Height;
            VerticalScroll.Value = 0;
            VerticalScroll.Visible = true;
            VScroll = true;
            // horizontal scroll
            HScroll = false;
            HorizontalScroll.Visible = false;
            HorizontalScroll.Minimum = 0;
            HorizontalScroll.Maximum = width + 1;
            // Horizontal small steps move one pixel at a time.
            HorizontalScroll.SmallChange = 1;
            HorizontalScroll.LargeChange = ClientSize.Width;
            HorizontalScroll.Value = 0;
            HorizontalScroll.Visible = true;
            HScroll = true;
            Invalidate();
        }

        /// <summary>
        /// Call after SetVisible to rebuild the display map. The map is sized to the capacity
        /// from SetCount, so every row count up to it fits.
        /// </summary>
        public void UpdateVisibility() {
            // The existing map is reused when it is large enough. Sizing it to capRow keeps it
            // valid after UpdateRowCount lowers nRow.
            if (visibleRows == null || visibleRows.Length < capRow) visibleRows = new int[capRow];
            nVisRow = 0;
            // For example, visibleState [true, false, true] gives visibleRows [0, 2] and nVisRow
            // 2.
            for (int r = 0; r < nRow; r++)
                if (visibleState[r]) visibleRows[nVisRow++] = r;
            height = hdrRowHeight + rowHeight * nVisRow + 1;
            // vertical scroll
            VerticalScroll.Visible = false;
            VerticalScroll.Maximum = height + 1;
            // The vertical scroll resets to the top, because the old offset may exceed the new
            // content height.
            VerticalScroll.Value = 0;
            VerticalScroll.Visible = true;
            Invalidate();
        }

        public void UpdateRowCount(int rowCount) {
            // The cells array and visibleState were sized to capRow, so rowCount must not exceed
            // it.
            nRow = rowCount;
            // Shows all rows, so painting and hit tests no longer map through visibleRows.
            visibleRows = null;
            nVisRow = nRow;
            height = hdrRowHeight + rowHeight * nVisRow + 1;
            // vertical scroll
            VScroll = false;
            VerticalScroll.Visible = false;
            VerticalScroll.Maximum = height + 1;
            VerticalScroll.Value = 0;
            VerticalScroll.Visible = true;
            VScroll = true;
            Invalidate();
        }

        public void SetCount(int colCount, int rowCapacity) {
            nCol = colCount;
            capRow = rowCapacity;
            // The row count starts at the full capacity.
            nRow = capRow;
            columns = new Column[nCol];
            cells = new object[nCol, nRow];
            // Every column starts as String, the enum's first value, with Left alignment and null
            // cells, and every row starts visible.
            for (int c = 0; c < nCol; c++) // set default align
                columns[c].align = PDBTextAlign.Left;
            visibleState = new bool[nRow];
            for (int r = 0; r < nRow; r++)
                visibleState[r] = true;
        }

        public int GetRowCount() {
            return nRow;
        }

        public void SetHeaderRowHeight(int height) {
            hdrRowHeight = height;
        }

        public void SetHeaderColor(Color clr) {
            clrHeader = clr;
        }

        public void SetCellsColor(Color clr) {
            clrCells = clr;
        }

        public void SetMargin(int top, int left, int bottom, int right) {
            marginTop = top;
            marginLeft = left;
            marginRight = right;
            marginBottom = bottom;
        }

        public void SetColumn(int col, int width, string headerText, PDBTextAlign headerAlign) {
            columns[col].width = width;
            columns[col].hdrText = headerText;
            columns[col].hdrAlign = headerAlign;
        }

        public void SetColumnAlign(int col, PDBTextAlign align) {
            columns[col].align = align;
        }

        public void SetColumnType(int col, ColumnType type) {
            columns[col].type = type;
        }

        public void SetColumnLookup(int col, Dictionary<int, string> lookup) {
            // A lookup always forces the column to Integer, so its cells must hold ints.
            columns[col].type = ColumnType.Integer;
            columns[col].lookup = lookup;
        }

        public void SetRowsHeight(int height) {
            // Only data rows use this height. The content height and scroll range are recomputed
            // in EndInit, UpdateVisibility and UpdateRowCount.
            rowHeight = height;
        }

        public void SetText(int col, int row, string text) {
            cells[col, row] = text;
        }

        public string GetText(int col, int row) {
            // Throws InvalidCastException if the cell holds an int.
            return (string)cells[col, row];
        }

        public void SetValue(int col, int row, int value) {
            cells[col, row] = value;
        }

        public int GetValue(int col, int row) {
            // Unboxing throws when the cell holds a string or is null.
            return (int)cells[col, row];
        }

        public void SetVisible(int row, bool visible) {
            // The flag takes effect on screen only after UpdateVisibility.
            visibleState[row] = visible;
        }

        public bool GetVisible(int row) {
            return visibleState[row];
        }

        public void SetSortable(int col, bool sortable) {
            columns[col].sortable = sortable;
        }

        public bool GetSortable(int col) {
            return columns[col].sortable;
        }

        public void SetSortingColumn(int col, bool asc) {
            // Sets only which column shows the marker and in which direction. The cells are not
            // reordered and nothing is invalidated.
            sortingCol = col;
            sortingAsc = asc;
        }

        /// <summary>
        /// Exposes the hit test to callers and drops the cell's drawing position.
        /// </summary>
        public bool GetCellAt(int xAt, int yAt, out int col, out int row) {
            int x, y;
            return GetCellAt(xAt, yAt, out x, out y, out col, out row);
        }

        public bool GetHeaderCellAt(int xAt, int yAt, out int col) {
            int x;
            return GetHeaderCellAt(xAt, yAt, out x, out col);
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
