using System;
using System.Windows.Forms;

namespace M2AppTouchSDT
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application: Form1 checks the touch panel as it is made and then
        /// stays open, unseen, until the program is ended.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
