/*
 * Declares a contract of four read-write properties: the string NomJoueur and three integers.
 */
using System;

namespace ProjetAGL
{
    interface IJoueur
    {
        String NomJoueur { get; set; }
        int NiveauChoisi { get; set; }
        int DernierScore { get; set; }
        int DernierTemps { get; set; }

    }
}
