/*
 * Starts the message loop with the account wizard's first page as the main form.
 */
using System;
using System.Windows.Forms;

namespace CaldaLor
{
    class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainSet());
        }
    }
}
