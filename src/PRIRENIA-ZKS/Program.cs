using System;
using System.Windows.Forms;

namespace TORDAVEL
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ZKS_Form());
        }
    }
}
