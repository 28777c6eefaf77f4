/*
 * Starts the program by running pv_Cal as its main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace Modul_bDry
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new pv_Cal());
        }
    }
}
