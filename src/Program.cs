/*
 * Entry point that turns on visual styles and GDI text rendering by default, then runs the main
 * window until it closes.
 */
using System;
using System.Windows.Forms;

namespace FSManager2IndTAResult
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new formFSManager2IndTAResult());
        }
    }
}
