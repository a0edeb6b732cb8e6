/*
 * xUnit tests for the letter draw, the win rule and score recording, the dictionary lookup and the
 * main window's word checking. They read dico.txt and scores.txt from the output folder, the same
 * files the game uses. The win test appends to scores.txt, so parallel runs are turned off and
 * line counts are compared before and after.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProjetAGL
{
    public class JeuTests
    {
        static string[] dico = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dico.txt"));
        static string scores = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "scores.txt");

        static string motDuTirage(params Label[] lbls)
        {
            // Sorting the drawn letters and each six-letter word makes anagrams equal; First
            // throws when no dictionary word uses exactly the draw, which fails the calling test.
            string triees = string.Concat(lbls.SelectMany(lbl => lbl.Text).OrderBy(c => c));
            return dico.First(mot => mot.Length == 6 && string.Concat(mot.OrderBy(c => c)) == triees);
        }

        static string[] lignesScores()
        {
            return File.Exists(scores) ? File.ReadAllLines(scores) : new string[0];
        }

        [Fact]
        public void AssignationPoseSurChaqueLabelUneLettreDUnMotDuDico()
        {
            Label[] lbls = Enumerable.Range(0, 6).Select(i => new Label()).ToArray();
            char[] lettres = new Assignation().assignation(lbls[0], lbls[1], lbls[2], lbls[3], lbls[4], lbls[5]);
            Assert.Equal(lbls.Select(lbl => lbl.Text), lettres.Select(c => c.ToString()));
            motDuTirage(lbls);
        }

        [Theory]
        [InlineData(1, 40)]
        [InlineData(2, 50)]
        [InlineData(3, 60)]
        public void WinnerGagneAuSeuilEtEnregistreLeScore(int niveau, int seuil)
        {
            Joueur joueur = new Joueur("Alice", null) { NiveauChoisi = niveau, DernierScore = seuil - 1, DernierTemps = 30 };
            // Earlier runs leave lines in scores.txt, so only the lines added after this count are
            // compared.
            int avant = lignesScores().Length;
            // One point below the threshold must neither win nor write a line.
            Assert.False(new Winner().winner(joueur));
            Assert.Equal(avant, lignesScores().Length);
            joueur.DernierScore = seuil;
            Assert.True(new Winner().winner(joueur));
            // A win is expected to reset the score and to add exactly one line of the form
            // name;level;score;time.
            Assert.Equal(0, joueur.DernierScore);
            Assert.Equal(new[] { "Alice;" + niveau + ";" + seuil + ";30" }, lignesScores().Skip(avant));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(4)]
        public void WinnerHorsDesNiveauxNeGagneJamais(int niveau)
        {
            // Levels 0 and 4 lie outside 1 to 3 and must not win, even with a score of 1000.
            Assert.False(new Winner().winner(new Joueur("Alice", null) { NiveauChoisi = niveau, DernierScore = 1000 }));
        }

        [Fact]
        public void VoisinChercheLeMotDansLeDico()
        {
            ISearch search = new Search();
            Assert.True(search.voisin("sortie"));
            Assert.False(search.voisin("xyz"));
            Assert.False(search.voisin(""));
        }

        [Fact]
        public void FormPrincipalAccepteUnMotDuTirageUneFois()
        {
            formPrincipal form = new formPrincipal();
            form.Show();
            Assert.Equal(2, form.numNiveau.Value);
            form.btnNouvellePartie.PerformClick();
            string mot = motDuTirage(form.lblLettre1, form.lblLettre2, form.lblLettre3, form.lblLettre4, form.lblLettre5, form.lblLettre6);
            form.txtMot.Text = mot;
            form.btnValider.PerformClick();
            Assert.Equal(6, form.joueur.DernierScore);
            Assert.Contains(mot, form.lstMots.Items.Cast<string>());
            // Each of these leaves the score at 6: the same word again, an empty word, the
            // reversed word (drawn letters, but expected to be absent from dico.txt, or a repeat
            // when it reads the same both ways) and a dictionary word with a letter that was not
            // drawn.
            foreach (string refuse in new[] { mot, "", new string(mot.Reverse().ToArray()), dico.First(autre => autre.Any(c => !mot.Contains(c))) })
            {
                form.txtMot.Text = refuse;
                form.btnValider.PerformClick();
                Assert.Equal(6, form.joueur.DernierScore);
            }
            form.Close();
        }
    }
}
