using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Keyboard_Remapper
{
    /// <summary>
    /// ListView whose rows show controls in their cells: a k_ListViewContainerItem's Control in the
    /// first column and each k_ListViewContainerSubItem's Control in its own column. The list is
    /// drawn by its owner so that every redraw (rows added or removed, scrolling, resizing) puts
    /// the controls back in place.
    /// </summary>
    class k_ContainerListView : ListView
    {
        private List<k_ListViewContainerItem> mk_Rows = new List<k_ListViewContainerItem>();
        private Dictionary<Control, Rectangle> mk_Cells = new Dictionary<Control, Rectangle>();

        public k_ContainerListView()
        {
            OwnerDraw = true;
            SmallImageList = new ImageList();
        }

        /// <summary>
        /// Rows take the height of the (blank) small images.
        /// </summary>
        public int RowHeight
        {
            set { SmallImageList.ImageSize = new Size(1, value); }
        }

        /// <summary>
        /// Removes the rows and their controls.
        /// </summary>
        public void ClearItems()
        {
            Items.Clear();
            PlaceControls();
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            e.DrawDefault = true;
            PlaceControls();
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        /// <summary>
        /// The controls of a row, by column; null where a cell has none.
        /// </summary>
        private List<Control> RowControls(k_ListViewContainerItem ak_Row)
        {
            List<Control> lk_Controls = new List<Control>();
            lk_Controls.Add(ak_Row.Control);
            for (int i = 1; i < ak_Row.SubItems.Count; i++)
            {
                k_ListViewContainerSubItem lk_SubItem = ak_Row.SubItems[i] as k_ListViewContainerSubItem;
                lk_Controls.Add(lk_SubItem == null ? null : lk_SubItem.Control);
            }
            return lk_Controls;
        }

        /// <summary>
        /// Drops the controls of rows that left the list, adds those of new rows and moves all of
        /// them onto their cells. Rows scrolled above the top row hide their controls, so they do
        /// not cover the column headers.
        /// </summary>
        private void PlaceControls()
        {
            foreach (k_ListViewContainerItem lk_Row in mk_Rows.ToArray())
            {
                if (lk_Row.ListView != this)
                {
                    foreach (Control lk_Control in RowControls(lk_Row))
                    {
                        if (lk_Control == null)
                            continue;
                        mk_Cells.Remove(lk_Control);
                        lk_Control.Dispose();
                    }
                    mk_Rows.Remove(lk_Row);
                }
            }

            foreach (ListViewItem lk_Item in Items)
            {
                k_ListViewContainerItem lk_Row = lk_Item as k_ListViewContainerItem;
                if (lk_Row == null)
                    continue;

                List<Control> lk_Controls = RowControls(lk_Row);
                if (!mk_Rows.Contains(lk_Row))
                {
                    mk_Rows.Add(lk_Row);
                    foreach (Control lk_Control in lk_Controls)
                        if (lk_Control != null) Controls.Add(lk_Control);
                }

                Rectangle lk_Bounds = lk_Row.Bounds;
                for (int i = 0; i < lk_Controls.Count && i < Columns.Count; i++)
                {
                    if (lk_Controls[i] == null)
                        continue;
                    Rectangle lk_Cell = i == 0 ? new Rectangle(lk_Bounds.X, lk_Bounds.Y, Columns[0].Width, lk_Bounds.Height) : lk_Row.SubItems[i].Bounds;
                    // Only a changed cell is set: moving a control makes the list draw again, and
                    // a control that keeps its own height (text boxes, AutoSize) never matches
                    // its cell. Such a control is centred in the cell.
                    Rectangle lk_Placed;
                    if (!mk_Cells.TryGetValue(lk_Controls[i], out lk_Placed) || lk_Placed != lk_Cell)
                    {
                        mk_Cells[lk_Controls[i]] = lk_Cell;
                        lk_Controls[i].Bounds = lk_Cell;
                        lk_Controls[i].Top = lk_Cell.Y + (lk_Cell.Height - lk_Controls[i].Height) / 2;
                    }
                    lk_Controls[i].Visible = lk_Row.Index >= TopItem.Index;
                }
            }
        }
    }
}
