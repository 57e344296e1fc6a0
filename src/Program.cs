using System;

namespace Transliterateur
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée : la fenêtre Table est la seule du programme. ShowDialog rend la main
        /// quand l'icône de retour la cache, et le programme se termine.
        /// </summary>
        [STAThread]
        static void Main()
        {
            new Table().ShowDialog();
        }
    }
}
