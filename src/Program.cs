using System;
using System.Windows.Forms;

namespace BYOJeopardy_win
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. A board file given as the first argument, as
        /// the shell's Open verb passes it, is opened at start.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain(args.Length > 0 ? args[0] : ""));
        }
    }
}
