using System;
using System.IO;
using System.Linq;

namespace ProjetAGL
{
    class Search : ISearch
    {
        /// <summary>
        /// True when the word is one of the lines of dico.txt, the file that Pioche draws from.
        /// </summary>
        public bool voisin(string mot)
        {
            return File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dico.txt")).Contains(mot);
        }
    }
}
