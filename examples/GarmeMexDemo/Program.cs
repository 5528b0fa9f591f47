/*
 * Enables visual styles, then runs DemoForm as the application's main window.
 */
using System;
using System.Windows.Forms;

namespace GarmeMexDemo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new DemoForm());
        }
    }
}
