/*
 * Compares DernierScore with a threshold that depends on NiveauChoisi (40, 50 or 60 for levels 1
 * to 3). When the threshold is reached, it records the player, sets DernierScore to 0 and returns
 * true.
 */
namespace ProjetAGL
{
    class Winner : IWinner
    {
        private Score score = new Score();

        public bool winner(Joueur joueurEnCours)
        {
            // For example, level 2 with 55 wins and 45 does not; any level outside 1 to 3 returns
            // false.
            if (joueurEnCours.NiveauChoisi == 1 && joueurEnCours.DernierScore >= 40)
            {
                score.enregistrerScore(joueurEnCours);
                // Because the score is set to 0, a second call returns false until the score
                // climbs again.
                joueurEnCours.DernierScore = 0;
                return true;
            }
            else if (joueurEnCours.NiveauChoisi == 2 && joueurEnCours.DernierScore >= 50)
            {
                score.enregistrerScore(joueurEnCours);
                joueurEnCours.DernierScore = 0;
                return true;
            }
            else if (joueurEnCours.NiveauChoisi == 3 && joueurEnCours.DernierScore >= 60)
            {
                score.enregistrerScore(joueurEnCours);
                joueurEnCours.DernierScore = 0;
                return true;
            }
            return false;
        }
    }
}
