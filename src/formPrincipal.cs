/*
 * Runs one word game in a window. A new game resets the player's score and elapsed time, draws six
 * letters onto the labels and starts a one-second timer. Each accepted word adds its length to the
 * score before Winner is asked whether the game is won. A win or the end of the level's time both
 * end the game through finPartie.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ProjetAGL
{
    /// <summary>
    /// The main window: draws the letters, checks the proposed words and counts the time left.
    /// </summary>
    class formPrincipal : Form
    {
        #region "Attributs"
        /// <summary>
        /// The player starts with the current Windows user name and three levels numbered 1 to 3,
        /// matching the range of numNiveau; the tests expect level 2 to be selected at start.
        /// </summary>
        internal Joueur joueur = new Joueur(Environment.UserName, new Niveau[] { new Niveau(1, 180, 6), new Niveau(2, 120, 6), new Niveau(3, 90, 6) });
        private IAssignation assignation = new Assignation();
        private ISearch search = new Search();
        private IWinner winner = new Winner();
        /// <summary>
        /// Letters of the current draw, set by each new game and read by valider; null until the
        /// first game.
        /// </summary>
        private char[] lettres;
        private Timer timer = new Timer();
        internal TextBox txtNom = new TextBox();
        internal NumericUpDown numNiveau = new NumericUpDown();
        internal Label lblLettre1 = new Label(), lblLettre2 = new Label(), lblLettre3 = new Label(), lblLettre4 = new Label(), lblLettre5 = new Label(), lblLettre6 = new Label();
        internal Button btnNouvellePartie = new Button(), btnValider = new Button();
        internal TextBox txtMot = new TextBox();
        internal Label lblScore = new Label(), lblTemps = new Label(), lblMessage = new Label();
        internal ListBox lstMots = new ListBox();
        #endregion

        #region "Constructeurs/Methodes"
        public formPrincipal()
        {
            Text = "ProjetAGL";
            txtNom.Text = Environment.UserName;
            numNiveau.Minimum = 1;
            numNiveau.Maximum = 3;
            numNiveau.Value = joueur.NiveauChoisi;
            // The level is written to joueur as soon as it changes, even during a game, so tick
            // uses the new level's duration on its next second.
            numNiveau.ValueChanged += (sender, e) => joueur.NiveauChoisi = (int)numNiveau.Value;
            btnNouvellePartie.Text = "Nouvelle partie";
            btnNouvellePartie.AutoSize = true;
            btnNouvellePartie.Click += nouvellePartie;
            btnValider.Text = "Valider";
            btnValider.Click += valider;
            // Pressing Enter in the window triggers valider.
            AcceptButton = btnValider;
            // Input stays disabled until a new game starts, so valider never runs while lettres is
            // still null.
            txtMot.Enabled = btnValider.Enabled = false;
            timer.Interval = 1000;
            timer.Tick += tick;
            FlowLayoutPanel panneau = new FlowLayoutPanel { Dock = DockStyle.Fill };
            panneau.Controls.AddRange(new Control[] { txtNom, numNiveau, btnNouvellePartie, lblLettre1, lblLettre2, lblLettre3, lblLettre4, lblLettre5, lblLettre6, txtMot, btnValider, lblScore, lblTemps, lblMessage, lstMots });
            foreach (Label lbl in panneau.Controls.OfType<Label>())
            {
                lbl.AutoSize = true;
            }
            Controls.Add(panneau);
        }

        private void nouvellePartie(object sender, EventArgs e)
        {
            joueur.NomJoueur = txtNom.Text;
            joueur.DernierScore = 0;
            joueur.DernierTemps = 0;
            lstMots.Items.Clear();
            // The drawn letters are shown on the labels and also kept for checking words.
            lettres = assignation.assignation(lblLettre1, lblLettre2, lblLettre3, lblLettre4, lblLettre5, lblLettre6);
            txtMot.Enabled = btnValider.Enabled = true;
            lblScore.Text = "Score : 0";
            lblTemps.Text = "Temps restant : " + joueur.getNiveau(joueur.NiveauChoisi).Durée;
            lblMessage.Text = "";
            timer.Start();
        }

        /// <summary>
        /// A word is accepted when it is made only of the drawn letters, was not found yet in this game
        /// and is in the dictionary; it then scores its number of letters.
        /// </summary>
        private void valider(object sender, EventArgs e)
        {
            string mot = txtMot.Text;
            txtMot.Clear();
            txtMot.Focus();
            List<char> restantes = new List<char>(lettres);
            // Each letter of the word removes one copy from the remaining drawn letters, so a
            // letter may be used only as often as it was drawn, and case must match; with the draw
            // s,o,r,t,i,e, the word tortie fails on its second t. The dictionary file is read only
            // after the cheaper checks have passed.
            if (mot.Length == 0 || !mot.All(lettre => restantes.Remove(lettre)) || lstMots.Items.Contains(mot) || !search.voisin(mot))
            {
                lblMessage.Text = "Mot refusé : " + mot;
                return;
            }
            joueur.DernierScore += mot.Length;
            lstMots.Items.Add(mot);
            lblScore.Text = "Score : " + joueur.DernierScore;
            lblMessage.Text = "Mot accepté : " + mot;
            if (winner.winner(joueur))
            {
                finPartie("Partie gagnée, le score est enregistré !");
            }
        }

        private void tick(object sender, EventArgs e)
        {
            joueur.DernierTemps++;
            // The remaining time is recomputed from the elapsed seconds on every tick; with a
            // duration of 90, the 90th tick gives 0 and ends the game.
            int tempsRestant = joueur.getNiveau(joueur.NiveauChoisi).Durée - joueur.DernierTemps;
            lblTemps.Text = "Temps restant : " + tempsRestant;
            if (tempsRestant <= 0)
            {
                finPartie("Temps écoulé !");
            }
        }

        /// <summary>
        /// The letters, the found words and the score label stay on screen after the end; only a
        /// new game clears them.
        /// </summary>
        private void finPartie(string param_message)
        {
            timer.Stop();
            txtMot.Enabled = btnValider.Enabled = false;
            lblMessage.Text = param_message;
        }
        #endregion
    }
}
