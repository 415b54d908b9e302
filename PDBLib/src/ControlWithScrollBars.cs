using System;
using System.Drawing;
using System.Windows.Forms;

namespace PDBLib {
    /// <summary>
    /// Base of the scrolling grids. It holds its own HScrollBar and VScrollBar children, so it
    /// works the same on every WinForms runtime. The subclass paints the fixed header rows and
    /// columns in place and offsets only the body by Value; every change of Value repaints the
    /// whole control. A bar shows while its HScroll or VScroll flag and its Visible are set and
    /// the range is larger than the visible body; LargeChange follows the visible size.
    /// </summary>
    public class ControlWithScrollBars : Control {
        public class ScrollProperties {
            internal readonly ScrollBar bar;
            private readonly ControlWithScrollBars owner;
            private bool visible = true;

            internal ScrollProperties(ControlWithScrollBars owner, ScrollBar bar) {
                this.owner = owner;
                this.bar = bar;
                bar.ValueChanged += delegate { owner.Invalidate(); };
            }
            public int Minimum {
                get { return bar.Minimum; }
                set { bar.Minimum = value; owner.LayoutBars(); }
            }
            public int Maximum {
                get { return bar.Maximum; }
                set { bar.Maximum = value; owner.LayoutBars(); }
            }
            public int SmallChange {
                get { return bar.SmallChange; }
                set { bar.SmallChange = value; }
            }
            public int LargeChange {
                get { return bar.LargeChange; }
                set { bar.LargeChange = value; owner.LayoutBars(); }
            }
            public int Value {
                get { return bar.Value; }
                set { bar.Value = Math.Max(bar.Minimum, Math.Min(value, MaxValue)); }
            }
            public bool Visible {
                get { return visible; }
                set { visible = value; owner.LayoutBars(); }
            }
            internal int MaxValue {
                get { return Math.Max(bar.Minimum, bar.Maximum - bar.LargeChange + 1); }
            }
            internal bool Needed(bool flag, int size) {
                return flag && visible && bar.Maximum - bar.Minimum + 1 > size;
            }
        }

        private bool hScroll;
        private bool vScroll;
        protected int fixedColumnWidth;
        protected int fixedRowHeight;
        protected Rectangle displayRect;

        public ControlWithScrollBars() {
            HorizontalScroll = new ScrollProperties(this, new HScrollBar());
            VerticalScroll = new ScrollProperties(this, new VScrollBar());
            Controls.Add(HorizontalScroll.bar);
            Controls.Add(VerticalScroll.bar);
            LayoutBars();
        }

        public ScrollProperties HorizontalScroll { get; private set; }
        public ScrollProperties VerticalScroll { get; private set; }

        protected bool HScroll {
            get { return hScroll; }
            set { hScroll = value; LayoutBars(); }
        }

        protected bool VScroll {
            get { return vScroll; }
            set { vScroll = value; LayoutBars(); }
        }

        private void LayoutBars() {
            if (HorizontalScroll == null || VerticalScroll == null) return;
            ScrollBar hbar = HorizontalScroll.bar, vbar = VerticalScroll.bar;
            int w = ClientSize.Width, h = ClientSize.Height;
            bool hs = false, vs = false;
            // A shown bar narrows the body, which can make the other bar needed too.
            for (int i = 0; i < 2; i++) {
                hs = HorizontalScroll.Needed(hScroll, vs ? w - vbar.Width : w);
                vs = VerticalScroll.Needed(vScroll, hs ? h - hbar.Height : h);
            }
            if (vs) w -= vbar.Width;
            if (hs) h -= hbar.Height;
            displayRect = new Rectangle(0, 0, w, h);
            hbar.SetBounds(0, h, w, hbar.Height);
            vbar.SetBounds(w, 0, vbar.Width, h);
            hbar.LargeChange = Math.Max(1, w);
            vbar.LargeChange = Math.Max(1, h);
            hbar.Visible = hs;
            vbar.Visible = vs;
            // The body can never be scrolled past its end, nor stay scrolled with its bar gone.
            HorizontalScroll.Value = hs ? hbar.Value : 0;
            VerticalScroll.Value = vs ? vbar.Value : 0;
        }

        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            LayoutBars();
        }

        protected override void OnMouseWheel(MouseEventArgs e) {
            base.OnMouseWheel(e);
            if (!VerticalScroll.bar.Visible) return;
            VerticalScroll.Value -= e.Delta / 120 * SystemInformation.MouseWheelScrollLines * VerticalScroll.SmallChange;
        }
    }
}
