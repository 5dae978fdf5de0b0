/*
 * A list view subitem that carries a reference to a Windows Forms control, plus a public rectangle
 * for storing bounds; other code can replace the control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Keyboard_Remapper
{
    class k_ListViewContainerSubItem : ListViewItem.ListViewSubItem
    {
        protected Control mk_Control;
        public Rectangle OriginalBounds = new Rectangle();

        public k_ListViewContainerSubItem(Control ak_Control)
        {
            mk_Control = ak_Control;
        }

        public Control Control
        {
            get { return mk_Control; }
            set { mk_Control = value; }
        }
    }
}
