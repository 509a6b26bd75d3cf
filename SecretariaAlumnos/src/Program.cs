using System;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{
    static class Program
    {
        /// <summary>
        /// The start: Init checks and connects, then logs in and opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Init());
        }
    }
}
