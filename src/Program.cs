using System;
using System.Windows.Forms;

namespace eTetris
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Runs the eTetris form as the main window. The process ends when it closes.
            Application.Run(new eTetris());
        }
    }
}
