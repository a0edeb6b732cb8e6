/*
 * Declares a contract with two read-write integer properties, Durée and nbLettres.
 */
namespace ProjetAGL
{
    interface INiveau
    {
        int Durée { get; set; }
        int nbLettres { get; set; }
    }
}
