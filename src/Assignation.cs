/*
 * Draws a word through Pioche, writes each of its six shuffled letters onto one of six labels, and
 * returns those letters in a field array that is reused on every call.
 */
using System.Windows.Forms;

namespace ProjetAGL
{
    class Assignation : IAssignation
    {
        Pioche pioche = new Pioche();
        char[] tableau = new char[6];

        public char [] assignation(Label lblLettre1, Label lblLettre2, Label lblLettre3, Label lblLettre4, Label lblLettre5, Label lblLettre6)
        {
            int compteur = 0;
            char[] piochage =  pioche.piocher();
            // The label order decides which letter position each label shows.
            Label[] lbl = { lblLettre1, lblLettre2, lblLettre3, lblLettre4, lblLettre5, lblLettre6 };
            foreach (Label lblTemporaire in lbl)
            {
                lblTemporaire.Text = char.ToString(piochage[compteur]);
                tableau[compteur] = piochage[compteur];
                compteur++;
            }
            return tableau; 

        }
    }
}
