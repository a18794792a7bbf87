/*
 * Starts the setup form; Display records whether a matrix position is fed, and by which channel.
 */
using System;
using System.Windows.Forms;

namespace EdgeBlender
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
    /// <summary>
    /// channel indexes the form's channels array and counts only while assigned is true.
    /// </summary>
    internal class Display
    {
        public bool assigned;
        public int channel;

        public Display()
        {
            assigned = false;
        }
    }
}
