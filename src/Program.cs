/*
 * Runs FormConfig on an STA thread until the form closes.
 */
using System;
using System.Windows.Forms;

namespace IxraRo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormConfig());
        }
    }
}
