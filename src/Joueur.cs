/*
 * Holds one player's name, chosen level, last score and last time, and keeps the list of levels
 * supplied at creation, from which a level is fetched by its one-based number.
 */
namespace ProjetAGL
{
    public class Joueur : IJoueur
    {
        private string nomJoueur;
        private int niveauChoisi;
        private int dernierScore;
        private int dernierTemps;
        /// <summary>
        /// Stores the caller's array reference, so changes the caller makes to that array are seen
        /// here.
        /// </summary>
        private Niveau[] listeNiveaux;
        
        #region "Getters/Setters"

        
        public string NomJoueur
        {
            get
            {
                return nomJoueur;
            }

            set
            {
                nomJoueur = value;
            }
        }
        public int NiveauChoisi
        {
            get
            {
                return niveauChoisi;
            }

            set
            {
                niveauChoisi = value;
            }
        }
        public int DernierScore
        {
            get
            {
                return dernierScore;
            }

            set
            {
                dernierScore = value;
            }
        }
        public int DernierTemps
        {
            get
            {
                return dernierTemps;
            }

            set
            {
                dernierTemps = value;
            }
        }

        #endregion

        #region "Constructeurs/Methodes"
        /// <summary>
        /// Level numbers start at 1, so number 2 reads index 1; a number of 0 or above the list
        /// length throws an out-of-range exception.
        /// </summary>
        public Niveau getNiveau(int param_numNiveau)
        {
            return listeNiveaux[param_numNiveau - 1];
        }
        /// <summary>
        /// Name and level list come from the arguments, while the other values start at fixed
        /// defaults.
        /// </summary>
        public Joueur(string param_Nom, Niveau[] param_listeNiveaux)
        {
            nomJoueur = param_Nom;
            NiveauChoisi = 2;//Le niveau 2 est le niveau par défaut, que l'on affiche au chargement du formPrincipal
            DernierScore = 0;//Indique 0 pour désigner l'absence de partie.
            DernierTemps = 0;//Indique 0 pour désigner l'absence de partie.
            listeNiveaux = param_listeNiveaux;
        }
        #endregion
    }
}
