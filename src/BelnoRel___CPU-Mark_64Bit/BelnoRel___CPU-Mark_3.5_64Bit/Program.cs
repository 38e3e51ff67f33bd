/*
 * Entry point that starts the Windows Forms application.
 */
using System;
using System.Windows.Forms;

namespace ObvoVik
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Runs the message loop, blocking until MainForm closes.
            Application.Run(new MainForm());
        }
    }
}
