using System.Windows.Forms;

namespace Keyboard_Remapper
{
    /// <summary>
    /// List item that carries the control shown in its first cell.
    /// </summary>
    class k_ListViewContainerItem : ListViewItem
    {
        protected Control mk_Control;

        public Control Control
        {
            get { return mk_Control; }
            set { mk_Control = value; }
        }
    }
}
