using System;
using System.Windows.Forms;

namespace LorbeVan
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Mono ends the program on an exception left in an event handler (e.g. a wizard that
            // finds no device open); .NET shows this dialog with the message and goes on.
            if (Type.GetType("Mono.Runtime") != null)
                Application.ThreadException += (s, e) => { if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort) Application.Exit(); };
            Application.Run(new MainFrm());
        }
    }
}
