using System;
using System.Windows.Forms;

namespace LorbeVan
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainFrm());
        }
    }
}
