/*
 * Starts the program by running its main window on a single-threaded message loop.
 */
using System;
using System.Windows.Forms;

namespace IftarUygulamasi
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new AnaSayfa());
        }
    }
}
