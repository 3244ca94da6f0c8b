/*
 * Starts the Windows Forms message loop with FrontPage as its window.
 */
using System;
using System.Windows.Forms;

namespace MyDatabases2
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FrontPage());
        }
    }
}
