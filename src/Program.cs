/*
 * Starts the WinForms message loop with the applicant overview as the main window.
 */
using System;
using System.Windows.Forms;

namespace PseudonymizaceDat
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new PrehledZadatelu());
        }
    }
}
