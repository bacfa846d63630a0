using System;
using System.Windows.Forms;

namespace dalleno
{
    static class Program
    {
        /// <summary>
        /// The program's start: runs Form1 until it closes.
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
