/*
 * Starts the Windows Forms message loop with SourceDataGen as the main window.
 */
using System;
using System.Windows.Forms;

namespace PriveLio
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new SourceDataGen());
        }
    }
}
