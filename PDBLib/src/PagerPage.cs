/*
 * A panel that serves as one page of a Pager, painted with the same double-buffered user-paint
 * styles as its host.
 */
using System.ComponentModel;
using System.Windows.Forms;


namespace PDBLib
{
    [ Designer( typeof( PagerPageDesigner ) ) ]
	[ DefaultEvent( "Click" ) ]
	public class PagerPage : System.Windows.Forms.Panel
	{
		public PagerPage()
		{
            this.SetStyle( ControlStyles.AllPaintingInWmPaint, true );
            this.SetStyle( ControlStyles.DoubleBuffer, true );
            this.SetStyle( ControlStyles.ResizeRedraw, true );
            this.SetStyle( ControlStyles.UserPaint, true );
		}

        internal class PagerPageDesigner : System.Windows.Forms.Design.ParentControlDesigner
        {
            public override System.Windows.Forms.Design.SelectionRules SelectionRules
            {
                // Pages can be selected in the designer but not moved or resized, since Pager sets
                // their bounds.
                get { return System.Windows.Forms.Design.SelectionRules.Visible | System.Windows.Forms.Design.SelectionRules.Locked; }
            } 
        }
	}
}
