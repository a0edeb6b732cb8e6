/*
 * Declares a contract whose one method, voisin, tests a string and returns a boolean.
 */
namespace ProjetAGL
{
    interface ISearch
    {
        bool voisin(string mot);

    }
}
