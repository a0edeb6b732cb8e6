/*
 * Declares a contract whose one method, piocher, takes no arguments and returns characters.
 */
namespace ProjetAGL
{
    interface IPioche
    {
        char[] piocher();
    }
}
