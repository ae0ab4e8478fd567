/*
 * Starts the example host: turns on visual styles, then runs the main window's message loop on an
 * STA thread.
 */
using System;
using System.Windows.Forms;

namespace Garretor.User.Example
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmMain());
        }
    }
}
