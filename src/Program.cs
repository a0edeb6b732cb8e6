using System;
using System.Windows.Forms;

namespace ProjetAGL
{
    static class Program
    {
        /// <summary>
        /// Starts the game on its main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new formPrincipal());
        }
    }
}
