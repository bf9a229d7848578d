/*
 * Shows the frmAULWriter window and runs its message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace AULWriter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmAULWriter());
        }
    }
}
