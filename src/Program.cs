/*
 * Starts the tool: sets visual styles and the default text rendering before any window exists,
 * then runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace Selvorio.Tools.ALXB10Tool
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
