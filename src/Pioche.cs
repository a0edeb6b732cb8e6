/*
 * Reads the word list from dico.txt beside the executable, picks a random line of exactly six
 * characters, and returns its characters in shuffled order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace ProjetAGL
{
    class Pioche : IPioche
    {
        private static Random random = new Random();

        public char [] piocher()
        {
            //deuxieme lien bilbio: http://stackoverflow.com/questions/32668267/read-line-randomly-from-text-file-c-sharp
            string mot = null;
                        
            string [] lignes = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dico.txt"));
            Random rnd = new Random();
            int index = rnd.Next(100000);

            bool valid = false;
            do
            {
                // Only the first 100000 lines can be chosen, and drawing repeats until a
                // six-character line turns up.
                index = rnd.Next(Math.Min(100000, lignes.Length));
                if (lignes[index].Length == 6)
                {
                    mot = lignes[index];
                    valid = true;
                }
            }
            while (!valid);
            char[] lettres = mot.ToCharArray();

            // Swaps each position with a random one, possibly itself, so the same six characters
            // come back in mixed order.
            for (int i = 0; i < lettres.Length; i++)
            {
                index = rnd.Next(lettres.Length);
                var temp = lettres[i];
                lettres[i] = lettres[index];
                lettres[index] = temp;
            }
            return lettres;
        }
    }
}
