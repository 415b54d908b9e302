/*
 * Hosts a stack of PagerPage panels and shows one at a time, filling the whole control. Pages live
 * in a PagerPagesCollection that calls back into SelectedIndex whenever pages are inserted or
 * removed, so the collection drives selection as well as user code. Every selection path ends in
 * ActivatePage, which hides the previous page, then parents, sizes and raises the new one and
 * moves focus into it. OnResize keeps the shown page matched to the control's size.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;       


namespace PDBLib
{
    [ Designer( typeof( PagerDesigner ) )]
    public class Pager : Control
    {
        private PagerPage  selectedPage = null;
        private PagerPagesCollection pages = null;


        public Pager()
        {
            this.SetStyle( ControlStyles.AllPaintingInWmPaint, true );
            this.SetStyle( ControlStyles.DoubleBuffer, true );
            this.SetStyle( ControlStyles.ResizeRedraw, true );
            this.SetStyle( ControlStyles.UserPaint, true );

            // Matches the DefaultValue on the redeclared Dock, so the designer only serializes
            // Dock when it differs from Fill.
            this.Dock = DockStyle.Fill;
            pages = new PagerPagesCollection( this );
        }

        [ Category( "Layout" ) ]
        [ DefaultValue( DockStyle.Fill ) ]
        [ Description( "Gets or sets which edge of the parent container a control is docked to." ) ]
        public new DockStyle Dock
        {
            get { return base.Dock;}
            set {base.Dock = value; }
        }             

        /// <summary>
        /// Content visibility makes the designer serialize the pages inside the read-only
        /// collection rather than the property itself.
        /// </summary>
        [Category( "Pager" )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
        [Description( "Gets the collection of wizard pages in this tab control." )]
        public PagerPagesCollection Pages
        {
            get { return pages; }
        }

        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public PagerPage SelectedPage
        {
            get { return selectedPage; }
            set { this.ActivatePage( value ); }
        }

        [Category( "Pager" ) ]
        public int SelectedIndex
        {
            // Returns -1 when no page is selected.
            get { return pages.IndexOf( selectedPage ); }
            set 
            {
                if (pages.Count == 0)
                {
                    this.ActivatePage( -1 );
                    return;
                }

                // -1 passes this check, but ActivatePage ignores negative indexes, so setting -1
                // leaves the current page selected.
                if (value < -1 || value >= pages.Count )
                {
                    throw new ArgumentOutOfRangeException( "SelectedIndex", value, "The page index must be between 0 and " + Convert.ToString( pages.Count - 1 ) );
                }

                this.ActivatePage( value );
            }
        }

        private void ActivatePage( int index )
        {
            if (index < 0 || index >= pages.Count )
            {
                return;
            }

            PagerPage page = pages[index];
            ActivatePage( page );
        }

        private void ActivatePage( PagerPage page )
        {
            // Only pages held in Pages can be shown; any other page leaves the selection
            // unchanged.
            if (!pages.Contains(page))
                return;

            if (selectedPage != null)
            {
                selectedPage.Visible = false;
            }

            selectedPage = page;

            if (selectedPage != null)
            {
                selectedPage.Parent = this;

                if (!this.Contains( selectedPage ))
                {
                    // We need for this page to be a part of the Containers, Components collections
                    this.Container.Add( selectedPage );
                }

                // Fills the pager with the page; OnResize repeats this whenever the pager changes
                // size.
                selectedPage.SetBounds(0, 0, Width, Height);
                selectedPage.Visible = true;
                // Raises it above other child controls, such as earlier pages, in the z-order.
                selectedPage.BringToFront();

                FocusFirstTabIndex( selectedPage );
            }

            if (selectedPage != null)
            {
                selectedPage.Invalidate();
            }
            else
            {
                Invalidate();
            }
        }

        /// <summary>
        /// Focuses the focusable child with the lowest TabIndex, keeping the earlier one in
        /// Controls order on a tie; for children with TabIndex 3 and 1 it picks the 1. With no
        /// focusable child the container itself gets focus.
        /// </summary>
        private void FocusFirstTabIndex( Control container )
        {
            Control tabFirst = null;
            foreach (Control item in container.Controls)
            {
                if (item.CanFocus)
                {
                    if (tabFirst == null || item.TabIndex < tabFirst.TabIndex)
                    {
                        tabFirst = item;
                    }
                }
            }

            if (tabFirst != null)
            {
                tabFirst.Focus();
            }
            else
            {
                container.Focus();
            }
        }

        protected override void OnResize( EventArgs e )
        {
            base.OnResize (e);
            if (selectedPage != null)
            {
                selectedPage.SetBounds(0, 0, Width, Height);
            }
        }

        // The designer
        internal class PagerDesigner : System.Windows.Forms.Design.ParentControlDesigner
        {
            /// <summary>
            /// Hides the designer's layout grid on the pager's surface.
            /// </summary>
            protected override bool DrawGrid
            {
                get { return false; }
            }
        }
    }
}
