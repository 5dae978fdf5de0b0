using System;
using System.Windows.Forms;

namespace Keyboard_Remapper
{
    static class Program
    {
        /// <summary>
        /// The start: runs the Remapper form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Remapper());
        }
    }
}
