/*
 * Shows a grid of 48 toggle cells, 47 individual items plus a final zenkoku item, and turns the
 * chosen items into a selection query. Clicks toggle items; selecting zenkoku grays the others and
 * ignores clicks on them, while selecting any individual item clears zenkoku. Hover draws a focus
 * rectangle directly with CreateGraphics, and clicks repaint only the affected cells unless
 * zenkoku changes. Callers read the result through IsSelected, IsAllSelected, IsAllDeselected or
 * CreateSqlWhere, which use 1-based ids.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PDBLib {
public class PDBPrefSelector : Control {
    /// <summary>
    /// id is index plus one for individual items and 0 for zenkoku.
    /// </summary>
    private struct Item {
        public int id;
        public string name;
        public bool selected;
    }
    /// <summary>
    /// Cells are laid out eight to a column, so the 48 items fill six columns, 252 by 144 pixels.
    /// </summary>
    private const int itemWidth = 42;
    private const int itemHeight = 18;
    /// <summary>
    /// Both the number of individual items and the index of the zenkoku item.
    /// </summary>
    private const int zenkoku = 47;

    private Item[] items = new Item[zenkoku + 1];
    /// <summary>
    /// One name per item index; the last labels the zenkoku item.
    /// </summary>
    private string[] prefs = new string[] {
        "北海道", "青森県", "岩手県", "宮城県", "秋田県", "山形県", "福島県", "茨城県", "栃木県", "群馬県",
        "埼玉県", "千葉県", "東京都", "神奈川県", "新潟県", "富山県", "石川県", "福井県", "山梨県", "長野県",
        "岐阜県", "静岡県", "愛知県", "三重県", "滋賀県", "京都府", "大阪府", "兵庫県", "奈良県", "和歌山県",
        "鳥取県", "島根県", "岡山県", "広島県", "山口県", "徳島県", "香川県", "愛媛県", "高知県", "福岡県",
        "佐賀県", "長崎県", "熊本県", "大分県", "宮崎県", "鹿児島県", "沖縄県", "全国",
    };
    private bool selectable = true; // false:zen_koku is selected.
    /// <summary>
    /// Fill of the zenkoku cell and, while selectable, the control background; set by SetBackColor.
    /// </summary>
    private Color clrBack;
    /// <summary>
    /// Index of the item currently showing a focus rectangle, or -1 for none.
    /// </summary>
    private int nthLastHover = -1;
    private System.ComponentModel.IContainer components;

    public PDBPrefSelector() {
        InitializeComponent();
        SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        SetStyle(ControlStyles.DoubleBuffer, true);
        // The first and zenkoku names are kept whole; every other name drops its last character.
        for (int i = 0; i < zenkoku + 1; i++) {
            items[i].id = i + 1;
            if (i == 0 || i == zenkoku) {
                items[i].name = prefs[i];
            } else {
                items[i].name = prefs[i].Substring(0, prefs[i].Length - 1);
            }
            items[i].selected = false;
        }
        // zenkoku starts selected while selectable stays true, so individual items take clicks at
        // once and the first such click clears zenkoku.
        items[zenkoku].id = 0;
        items[zenkoku].selected = true;
    }
    protected override void OnMouseMove(MouseEventArgs e) {
        Point pt = new Point(e.X, e.Y);
        int i = GetItemAt(pt);
        // Redraws only when the pointer enters a different item.
        if (i == -1 || i == nthLastHover) {
            return;
        }
        using (Graphics g = CreateGraphics()) {
            // Erases the old focus by redrawing it in the fill under it: clrBack on the zenkoku
            // cell, BackColor elsewhere.
            if (nthLastHover != -1) {
                Color clr = nthLastHover == zenkoku ? clrBack : BackColor;
                using (Brush brush = new SolidBrush(clr)) {
                    DrawFocus(g, nthLastHover, brush);
                }
            }
            nthLastHover = i;
            if (selectable || i == zenkoku) {
                DrawFocus(g, nthLastHover, Brushes.Black);
                Cursor = Cursors.Hand;
            } else {
                Cursor = Cursors.Default;
            }
        }
        base.OnMouseMove(e);
    }
    protected override void OnMouseLeave(EventArgs e) {
        base.OnMouseLeave(e);
        if (nthLastHover == -1) {
            return;
        }
        Color clr = nthLastHover == zenkoku ? clrBack : BackColor;
        using (Graphics g = CreateGraphics()) {
            using (Brush brush = new SolidBrush(clr)) {
                DrawFocus(g, nthLastHover, brush);
            }
        }
        nthLastHover = -1;
        Cursor = Cursors.Default;
    }
    protected override void OnMouseDown(MouseEventArgs e) {
        if (e.Button != MouseButtons.Left) {
            base.OnMouseDown(e);
            return;
        }
        Point pt = new Point(e.X, e.Y);
        int i = GetItemAt(pt);
        if (i == -1) {
            base.OnMouseDown(e);
            return;
        }
        // Individual selections are kept while zenkoku is selected and show again once it is
        // cleared.
        if (i == zenkoku) {
            items[i].selected = !items[i].selected;
            selectable = !items[zenkoku].selected;
            BackColor = selectable ? clrBack : SystemColors.ButtonFace;
            Invalidate();
        } else if (selectable) {
            items[i].selected = !items[i].selected;
            items[zenkoku].selected = false;
            using (Graphics g = CreateGraphics()) {
                PaintOne(g, i);
                PaintOne(g, zenkoku);
            }
        }
        base.OnMouseDown(e);
    }
    protected override void OnPaint(PaintEventArgs pe) {
        for (int i = 0; i < zenkoku + 1; i++) {
            PaintOne(pe.Graphics, i);
        }
    }
    /// <summary>
    /// Text is red when selected and clickable, black when clickable, and light gray while zenkoku
    /// blocks individual items.
    /// </summary>
    private void PaintOne(Graphics g, int nth) {
        Rectangle rc = GetItemRect(nth);
        if (nth == zenkoku) {
            using (Brush brushBack = new SolidBrush(clrBack)) {
                g.FillRectangle(brushBack, rc);
            }
        }
        using (Pen pen = new Pen(Brushes.LightGray, 0)) {
            g.DrawRectangle(pen, rc);
        }
        Brush brushText = (selectable || nth == zenkoku) && items[nth].selected ? Brushes.Red :
            selectable ? Brushes.Black : Brushes.LightGray;
        rc.Offset(0, 4);
        StringFormat strFormat = new StringFormat();
        strFormat.Alignment = StringAlignment.Center;
        using (strFormat) {
            g.DrawString(items[nth].name, Font, brushText, rc, strFormat);
        }
    }
    private void DrawFocus(Graphics g, int nth, Brush brush) {
        Rectangle rc = GetItemRect(nth);
        // Inset one pixel so the focus line does not cover the gray cell border.
        rc.Inflate(-1, -1);
        using (Pen pen = new Pen(brush)) {
            g.DrawRectangle(pen, rc);
        }
    }
    private Point GetItemPos(int nth) {
        // Column-major order: nth 10 gives column 1, row 2, at (42, 36).
        return new Point((nth / 8 * itemWidth), (nth % 8 * itemHeight));
    }
    private Rectangle GetItemRect(int nth) {
        Point pos = GetItemPos(nth);
        return new Rectangle(pos.X, pos.Y, itemWidth, itemHeight);
    }
    private int GetItemAt(Point pt) {
        for (int i = 0; i < zenkoku + 1; i++) {
            if (GetItemRect(i).Contains(pt)) {
                return i;
            }
        }
        return -1;
    }
    public void SetBackColor(Color clr) {
        clrBack = clr;
    }
    /// <summary>
    /// id is 1-based; every id reports selected while zenkoku is selected.
    /// </summary>
    public bool IsSelected(int id) {
        return items[zenkoku].selected || items[id - 1].selected;
    }
    public bool IsAllSelected() {
        return items[zenkoku].selected;
    }
    public bool IsAllDeselected() {
        for (int i = 0; i < zenkoku + 1; i++) {
            if (items[i].selected) {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Returns an empty string when the whole country is selected. With nothing selected the result
    /// ends in "IN ()", which matches no row.
    /// </summary>
    public string CreateSqlWhere(string colName) {
        if (IsAllSelected()) {
            return "";
        }
        string str = "WHERE " + colName + " IN (";
        // Lists ids 1 to 47 in order; with items 0 and 12 selected this gives "WHERE col IN
        // (1,13)".
        for (int i = 0; i < zenkoku; i++) {
            if (items[i].selected) {
                str += string.Format("{0},", i + 1);
            }
        }
        return str.TrimEnd(',') + ")";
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
