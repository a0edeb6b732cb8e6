using System;
using System.IO;

namespace ProjetAGL
{
    class Score
    {
        /// <summary>
        /// Appends the player's name, chosen level, score and time, separated by ';', to scores.txt in
        /// the program's folder; the file is created when missing.
        /// </summary>
        public void enregistrerScore(Joueur param_joueur)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "scores.txt"),
                string.Join(";", param_joueur.NomJoueur, param_joueur.NiveauChoisi, param_joueur.DernierScore, param_joueur.DernierTemps) + Environment.NewLine);
        }
    }
}
