using System;
using System.Windows.Forms;

namespace SeminarskiSlika
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new GlavnaForma());
        }
    }
}
