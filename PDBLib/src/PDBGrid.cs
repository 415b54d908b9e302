/*
 * Draws a table of cells whose leading header columns and header rows stay pinned while the body
 * scrolls, and can print a column range of the same table to a page. Callers must call SetCount
 * first, since it allocates every per-cell and per-row array, then set sizes, spans, colors and
 * text between BeginInit and EndInit. EndInit sums the cell sizes into totals that drive the
 * scroll ranges and the pinned header area. Painting goes row by row and column by column through
 * PaintOne, and spans work by moving the covered cells' size into the first cell and marking the
 * rest hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PDBLib {
public class PDBGrid : ControlWithScrollBars {
    /// <summary>
    /// One grid position: hidden marks a cell covered by a span, noUnderLine suppresses its bottom
    /// line, and value is an integer kept per cell but not drawn.
    /// </summary>
    private struct Cell {
        public bool hidden;
        public bool isHeader;
        public int width;
        public int height;
        public int value;
        public string text;
        public PDBTextAlign align;
        public Color clrBack;
        public bool noUnderLine;
    }
    /// <summary>
    /// Indexed [column, row], so SetCount must run before any setter or paint.
    /// </summary>
    private Cell[,] cells;
    private int[] colTags;
    /// <summary>
    /// Per row: when set, the row's underline is light gray, and a hairline on screen, instead of
    /// black.
    /// </summary>
    private bool[] isThinUL;
    /// <summary>
    /// The first nHdrCol columns and first nHdrRow rows are the pinned header area.
    /// </summary>
    private int nHdrCol;
    private int nHdrRow;
    private int nCol;
    private int nRow;
    /// <summary>
    /// Total table size in pixels, computed by EndInit (width also by SetColumnCount) and used for
    /// scroll maxima and the outer border lines.
    /// </summary>
    private int width = 0;
    private int height = 0;
    private Color clrHeader = SystemColors.ButtonFace;
    /// <summary>
    /// Uniform column width and row height used by hit testing, scroll steps and row advance,
    /// updated by SetColumnsWidth and SetRowsHeight.
    /// </summary>
    private int colWidth = 100;
    private int rowHeight = 16;
    private int marginTop = 0;
    private int marginLeft = 0;
    private int marginBottom = 0;
    private int marginRight = 0;
    /// <summary>
    /// True between BeginInit and EndInit, while OnPaint draws nothing.
    /// </summary>
    private bool initializing = false;
    /// <summary>
    /// Set only during Print; switches PaintOne to one-unit pens and a raised text box, and
    /// PaintAll to clip against displayRect.
    /// </summary>
    private bool printing = false;
    private System.ComponentModel.IContainer components;

    public PDBGrid() {
        InitializeComponent();
        // Together these draw each paint off-screen first, so scrolling does not flicker.
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
    }
    protected override void OnMouseMove(MouseEventArgs e) {
        base.OnMouseMove(e);
        int x, y, col;
        if (GetColumnAt(e.X, e.Y, out x, out y, out col)) {
            Cursor = Cursors.Hand;
        } else {
            Cursor = Cursors.Default;
        }
    }
    protected override void OnMouseDown(MouseEventArgs e) {
        base.OnMouseDown(e);
    }
    /// <summary>
    /// Hit test over body columns only, using uniform colWidth by rowHeight boxes that start just
    /// right of the pinned columns and shift left by the horizontal scroll. Example with zero
    /// margins, fixedColumnWidth 101, colWidth 100 and no scroll: boxes start at x 100, so xAt 250
    /// falls in the second body box and col is nHdrCol + 1. Points left of fixedColumnWidth never
    /// match, and x and y return the matched box's corner.
    /// </summary>
    private bool GetColumnAt(int xAt, int yAt, out int x, out int y, out int col) {
        col = 0;
        x = 0;
        y = marginTop;
        for (int r = 0; r < nRow; r++) {
            x = marginLeft + fixedColumnWidth - 1 - HorizontalScroll.Value;
            for (int c = nHdrCol; c < nCol; c++) {
                Rectangle rect = new Rectangle(x, y, colWidth, rowHeight);
                if (xAt >= fixedColumnWidth && rect.Contains(xAt, yAt)) {
                    col = c;
                    return true;
                }
                x += colWidth;
            }
            y += rowHeight;
        }
        return false;
    }
    protected override void OnPaint(PaintEventArgs pe) {
        if (initializing) {
            return;
        }
        PaintAll(pe.Graphics, pe.ClipRectangle);
    }
    /// <summary>
    /// Draws columns colSta through colEnd inclusive for every row from the margins, with no
    /// scrolling or pinning; x advances by each cell's own width so spanned cells keep their size.
    /// </summary>
    public void Print(System.Drawing.Printing.PrintPageEventArgs pe, int colSta, int colEnd) {
        printing = true;
        Graphics g = pe.Graphics;
        int y = marginTop;
        for (int r = 0; r < nRow; r++) {
            int x = marginLeft;
            for (int c = colSta; c <= colEnd; c++) {
                PaintOne(g, pe.PageBounds, x, y, c, r);
                x += cells[c, r].width;
            }
            y += rowHeight;
        }
        // The top border spans the printed columns' row-0 widths, while the left border uses the
        // whole table height.
        int w = 0;
        for (int c = colSta; c <= colEnd; c++) {
            w += cells[c, 0].width;
        }
        g.DrawLine(Pens.Black, marginLeft, marginTop, marginLeft + w, marginTop);
        g.DrawLine(Pens.Black, marginLeft, marginTop, marginLeft, marginTop + height);
        printing = false;
    }
    private void PaintAll(Graphics g, Rectangle clipRect) {
        int x;
        // Pass 1: header columns of non-header rows, moved by vertical scroll only.
        int y = marginTop - VerticalScroll.Value;
        for (int r = 0; r < nRow; r++) {
            x = marginLeft;
            for (int c = 0; c < nHdrCol; c++) {
                if (r >= nHdrRow) {
                    PaintOne(g, clipRect, x, y, c, r);
                }
                x += cells[c, r].width;
            }
            y += rowHeight;
        }
        // Pass 2: header rows of non-header columns, moved by horizontal scroll only.
        y = marginTop;
        for (int r = 0; r < nHdrRow; r++) {
            x = marginLeft - HorizontalScroll.Value;
            for (int c = 0; c < nCol; c++) {
                if (c >= nHdrCol) {
                    PaintOne(g, clipRect, x, y, c, r);
                }
                x += cells[c, r].width;
            }
            y += rowHeight;
        }
        // Pass 3: the top-left corner, never scrolled.
        y = marginTop;
        for (int r = 0; r < nHdrRow; r++) {
            x = marginLeft;
            for (int c = 0; c < nHdrCol; c++) {
                PaintOne(g, clipRect, x, y, c, r);
                x += cells[c, r].width;
            }
            y += rowHeight;
        }
        // Only the outer top and left lines are drawn here; inner and right/bottom lines come from
        // each cell's right edge and underline.
        g.DrawLine(Pens.Black, marginLeft, marginTop, marginLeft + width, marginTop);
        g.DrawLine(Pens.Black, marginLeft, marginTop, marginLeft, marginTop + height);
        // The body clip starts past the pinned area, so scrolled body cells cannot draw over the
        // headers painted above.
        Rectangle rect = printing ? displayRect : ClientRectangle;
        rect.X += fixedColumnWidth;
        rect.Y += fixedRowHeight;
        clipRect.Intersect(rect);
        g.SetClip(rect);
        // Pass 4: body cells, moved by both scroll bars.
        y = marginTop - VerticalScroll.Value;
        for (int r = 0; r < nRow; r++) {
            x = marginLeft - HorizontalScroll.Value;
            for (int c = 0; c < nCol; c++) {
                if (r >= nHdrRow && c >= nHdrCol) {
                    PaintOne(g, clipRect, x, y, c, r);
                }
                x += cells[c, r].width;
            }
            y += rowHeight;
        }
    }
    /// <summary>
    /// Draws one cell at (x, y): background, right edge line, underline, then text, taking size
    /// from the cell so a span's first cell covers the whole spanned area.
    /// </summary>
    private void PaintOne(Graphics g, Rectangle clipRect, int x, int y, int c, int r) {
        int w = cells[c, r].width;
        int h = cells[c, r].height;
        if (!cells[c, r].hidden) {
            using (Brush brushBack = new SolidBrush(cells[c, r].clrBack)) {
                // Inset by one pixel so the left and top neighbours' lines stay visible.
                g.FillRectangle(brushBack, x + 1, y + 1, w - 1, h - 1);
            }
            // Width 0 gives a one-pixel line on screen; a width of 1 is used when printing.
            using (Pen pen = new Pen(Brushes.Black, printing ? 1 : 0)) {
                g.DrawLine(pen, x + w, y, x + w, y + h);
            }
        }
        // Skipped for cells above the last row of a row span and for zero-width cells covered by a
        // column span.
        if (!cells[c, r].noUnderLine && w > 0) {
            // The last hidden row of a row span has height 0, so its underline is placed one row
            // down, at the span's bottom. Example: SetRowSpan(c, 2, 3) with rowHeight 16 leaves
            // row 4's cell hidden at height 0, and its line is drawn at its y + 16.
            if (cells[c, r].hidden) {
                h = rowHeight;
            }
            Brush brushUL = isThinUL[r] ? Brushes.LightGray : Brushes.Black;
            int penWidth = (isThinUL[r] && !printing) ? 0 : 1;
            using (Pen pen = new Pen(brushUL, penWidth)) {
                g.DrawLine(pen, x, y + h, x + w - 1, y + h);
            }
        }
        // Hidden cells get at most the underline: no background, edge line or text.
        if (cells[c, r].hidden) {
            return;
        }
        // Text box is inset by two pixels and raised one more when printing.
        Rectangle strRect = new Rectangle(x + 2, y + 2, w - 2, h - 2);
        if (printing) {
            strRect.Y -= 1;
        }
        StringFormat strFormat = new StringFormat();
        // Any align value outside these cases keeps StringFormat's default near alignment.
        switch (cells[c, r].align) {
        case PDBTextAlign.Left:
            strFormat.Alignment = StringAlignment.Near;
            break;
        case PDBTextAlign.Center:
            strFormat.Alignment = StringAlignment.Center;
            break;
        case PDBTextAlign.Right:
            strFormat.Alignment = StringAlignment.Far;
            break;
        }
        using (strFormat)
        using (Brush brushText = new SolidBrush(this.ForeColor)) {
            g.DrawString(cells[c, r].text, Font, brushText, strRect, strFormat);
        }
    }
    public void BeginInit() {
        initializing = true;
    }
    public void EndInit() {
        initializing = false;
        // Width sums row 0 and height sums column 0; spans keep these totals, because they move
        // covered sizes into the first cell.
        width = 0;
        for (int c = 0; c < nCol; c++) {
            width += cells[c, 0].width;
        }
        height = 0;
        for (int r = 0; r < nRow; r++) {
            height += cells[0, r].height;
        }
        // Summed again from 0 on each call, so a second EndInit gives the same fixed sizes.
        fixedColumnWidth = 0;
        fixedRowHeight = 0;
        for (int c = 0; c < nHdrCol; c++) {
            fixedColumnWidth += cells[c, 0].width;
        }
        for (int r = 0; r < nHdrRow; r++) {
            fixedRowHeight += cells[0, r].height;
        }
        // The extra pixel puts the body clip past the headers' edge line. With zero margins and
        // two 100-pixel header columns, the edge line is at x 200 and the clip starts at 201.
        fixedColumnWidth += 1;
        fixedRowHeight += 1;
        VerticalScroll.Minimum = 0;
        // Maximum is the total size plus one and LargeChange is the visible client size, so the
        // thumb reflects the visible share.
        VerticalScroll.Maximum = height + 1;
        VerticalScroll.SmallChange = rowHeight;
        VerticalScroll.LargeChange = this.ClientSize.Height;
        VerticalScroll.Visible = true;
        VScroll = true;
        HorizontalScroll.Minimum = 0;
        HorizontalScroll.Maximum = width + 1;
        HorizontalScroll.SmallChange = colWidth;
        HorizontalScroll.LargeChange = this.ClientSize.Width;
        HorizontalScroll.Visible = true;
        HScroll = true;
        Invalidate();
    }
    /// <summary>
    /// Replaces all arrays, discarding earlier text, sizes, spans and flags; every cell starts with
    /// zero size and the window background color.
    /// </summary>
    public void SetCount(int headerColCount, int headerRowCount, int colCount, int rowCount) {
        nHdrCol = headerColCount;
        nHdrRow = headerRowCount;
        nCol = colCount;
        nRow = rowCount;
        cells = new Cell[nCol, nRow];
        colTags = new int[nCol];
        isThinUL = new bool[nRow];
        for (int c = 0; c < nCol; c++) {
            for (int r = 0; r < nRow; r++) {
                cells[c, r].clrBack = SystemColors.Window;
            }
        }
    }
    /// <summary>
    /// Changes only the count; cells keeps the size given to SetCount, so a larger colCount indexes
    /// past the array.
    /// </summary>
    public void SetColumnCount(int colCount) {
        nCol = colCount;
        width = 0;
        for (int c = 0; c < nCol; c++) {
            width += cells[c, 0].width;
        }
        // Value is reset and Maximum dropped to 0 before the new Maximum is set, so Value never
        // lies outside the range while the range shrinks.
        HorizontalScroll.Visible = false;
        HorizontalScroll.Value = 0;
        HorizontalScroll.Maximum = 0;
        HorizontalScroll.Maximum = width + 1;
        HorizontalScroll.Visible = true;
        Invalidate();
    }
    public int GetColumnCount() {
        return nCol;
    }
    public void SetMargin(int top, int left, int bottom, int right) {
        marginTop = top;
        marginLeft = left;
        marginRight = right;
        marginBottom = bottom;
    }
    /// <summary>
    /// Sets the column in every row but leaves colWidth unchanged, so hit testing still uses the
    /// uniform width.
    /// </summary>
    public void SetHeaderColumnWidth(int col, int width) {
        for (int r = 0; r < nRow; r++) {
            cells[col, r].width = width;
        }
    }
    /// <summary>
    /// Overwrites every cell, including the zero widths left by spans, so spans must be set
    /// afterwards.
    /// </summary>
    public void SetColumnsWidth(int width) {
        for (int c = 0; c < nCol; c++) {
            for (int r = 0; r < nRow; r++) {
                cells[c, r].width = width;
            }
        }
        colWidth = width;
    }
    /// <summary>
    /// Overwrites every cell, including the zero heights left by row spans, so spans must be set
    /// afterwards.
    /// </summary>
    public void SetRowsHeight(int height) {
        for (int r = 0; r < nRow; r++) {
            for (int c = 0; c < nCol; c++) {
                cells[c, r].height = height;
            }
        }
        rowHeight = height;
    }
    /// <summary>
    /// Colors every cell of the header columns and header rows.
    /// </summary>
    public void SetHeaderColor(Color color) {
        for (int c = 0; c < nHdrCol; c++) {
            for (int r = 0; r < nRow; r++) {
                cells[c, r].clrBack = color;
            }
        }
        for (int r = 0; r < nHdrRow; r++) {
            for (int c = 0; c < nCol; c++) {
                cells[c, r].clrBack = color;
            }
        }
    }
    /// <summary>
    /// Both corners are inclusive.
    /// </summary>
    public void SetHeaderColor(int c1, int r1, int c2, int r2, Color color) {
        for (int c = c1; c <= c2; c++) {
            for (int r = r1; r <= r2; r++) {
                cells[c, r].clrBack = color;
            }
        }
    }
    public void SetHeaderCell(int col, int row, PDBTextAlign align) {
        cells[col, row].isHeader = true;
        cells[col, row].align = align;
    }
    /// <summary>
    /// Both corners are inclusive.
    /// </summary>
    public void SetHeaderRange(int c1, int r1, int c2, int r2, PDBTextAlign align) {
        for (int c = c1; c <= c2; c++) {
            for (int r = r1; r <= r2; r++) {
                cells[c, r].isHeader = true;
                cells[c, r].align = align;
            }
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
    /// <summary>
    /// Merges num rows downward: the first cell takes the summed height, the rest become hidden
    /// with height 0, and every cell but the last loses its underline. num of 1 or less changes
    /// nothing.
    /// </summary>
    public void SetRowSpan(int col, int row, int num) {
        int sum = cells[col, row].height;
        for (int r = row + 1; r < row + num; r++) {
            sum += cells[col, r].height;
            cells[col, r].height = 0;
            cells[col, r].hidden = true;
            cells[col, r - 1].noUnderLine = true;
        }
        cells[col, row].height = sum;
    }
    /// <summary>
    /// Merges num columns rightward: the first cell takes the summed width and the rest become
    /// hidden with width 0, which also stops their underlines.
    /// </summary>
    public void SetColumnSpan(int col, int row, int num) {
        int sum = cells[col, row].width;
        for (int c = col + 1; c < col + num; c++) {
            sum += cells[c, row].width;
            cells[c, row].width = 0;
            cells[c, row].hidden = true;
        }
        cells[col, row].width = sum;
    }
    public void SetText(int col, int row, string text) {
        cells[col, row].text = text;
    }
    public string GetText(int col, int row) {
        return cells[col, row].text;
    }
    /// <summary>
    /// Stays set until SetCount reallocates the flags.
    /// </summary>
    public void SetThinUnderLine(int row) {
        isThinUL[row] = true;
    }
    public void SetValue(int col, int row, int value) {
        cells[col, row].value = value;
    }
    public int GetValue(int col, int row) {
        return cells[col, row].value;
    }
    public void SetColumnTag(int col, int tag) {
        colTags[col] = tag;
    }
    public int GetColumnTag(int col) {
        return colTags[col];
    }
    /// <summary>
    /// Public form of the hit test that drops the matched box position.
    /// </summary>
    public bool GetColumnAt(int xAt, int yAt, out int col) {
        int x, y;
        return GetColumnAt(xAt, yAt, out x, out y, out col);
    }
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
    }
}
}
