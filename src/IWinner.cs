/*
 * Declares a contract whose one method, winner, takes a Joueur and returns a boolean.
 */
namespace ProjetAGL
{
    interface IWinner
    {
        bool winner(Joueur param_joueurEnCours);
    }
}
