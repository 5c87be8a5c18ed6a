using System;
using System.Windows.Forms;

namespace QuasaVan
{
    static class Program
    {
        /// <summary>
        /// Punkt startowy: okno drzewa z nowa konfiguracja.
        /// </summary>
        [STAThread]
        static void Main()
        {
            MainTree mainTree = new MainTree();
            mainTree.SmsConfig = new SolmeTecConfig();
            Application.Run(mainTree);
        }
    }
}
