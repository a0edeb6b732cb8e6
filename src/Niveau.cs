/*
 * Describes a level by an identifier, a duration and a letter count, all set at construction;
 * duration and letter count can be changed later through properties, while the identifier has no
 * accessor.
 */
namespace ProjetAGL
{
    public class Niveau
    {
        #region "Attributs"
        /// <summary>
        /// Set only by the constructor and never read in this class.
        /// </summary>
        private int id;
        private int durée;
        private int nbLettres;
        #endregion

        #region "Getters/Setters"
        public int Durée
        {
            get
            {
                return durée;
            }

            set
            {
                durée = value;
            }
        }

        public int NbLettres
        {
            get
            {
                return nbLettres;
            }

            set
            {
                nbLettres = value;
            }
        }
        #endregion

        #region "Constructeurs/Methodes"
        public Niveau(int param_Id,int param_durée, int param_nbLettres)
        {
            id = param_Id;
            durée = param_durée;
            nbLettres = param_nbLettres;
        }
        #endregion
    }
}
