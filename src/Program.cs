/*
 * Runs the main form on a single-threaded apartment thread, which its file dialogs need.
 */
using System;
using System.Windows.Forms;

namespace TED_ECF
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FormPrincipal());
        }
    }
}
