/*
 * Typed list of PagerPage items whose insert and remove hooks keep the owning Pager's selection
 * current. Add, AddRange and Insert all go through OnInsertComplete, so each new page becomes
 * selected and AddRange ends on its last page.
 */
using System;
using System.Collections;


namespace PDBLib
{
    public class PagerPagesCollection : CollectionBase
    {
        private Pager owner = null;

        internal PagerPagesCollection( Pager owner )
        {
            this.owner = owner;
        }

        // Properties
        public PagerPage this[int index]
        {
            get { return (PagerPage)List[index]; }
            // Replacing an item goes through CollectionBase's set hooks, not the insert hook, so
            // it does not change the selection.
            set { List[index] = value; }
        }

        // Methods
        public int Add( PagerPage value )
        {
            return List.Add( value );
        }

        public void AddRange( PagerPage[] pages )
        {
            foreach (PagerPage page in pages)
            {
                this.Add( page );
            }
        }

        public int IndexOf( PagerPage value )
        {
            return List.IndexOf( value );
        }

        public void Insert( int index, PagerPage value )
        {
            List.Insert( index, value );
        }

        public void Remove( PagerPage value )
        {
            List.Remove( value );
        }

        public bool Contains( PagerPage value )
        {
            return List.Contains( value );
        }

        protected override void OnInsertComplete( int index, object value )
        {
            base.OnInsertComplete (index, value);
        	// Page was added, then select it
            owner.SelectedIndex = index;
        }

        protected override void OnRemoveComplete( int index, object value )
        {
            base.OnRemoveComplete (index, value);
            // Page was removed, recalculate the selected page
            if (owner.SelectedPage == value)
            {
                // Removing the selected page picks its successor, now at the same index, or else
                // the new last page: with A, B, C, removing B at 1 selects C, and removing C at 2
                // selects index 1. Removing the only page gives -1, which the SelectedIndex setter
                // ignores on an empty collection.
                if (index < this.InnerList.Count)
                {
                    // Select the next page
                    owner.SelectedIndex = index;
                }
                else
                {
                    // Select the last page available
                    owner.SelectedIndex = this.InnerList.Count - 1;
                }
            }
        }
    }
}
