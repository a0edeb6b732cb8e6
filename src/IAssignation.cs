/*
 * Declares a contract that turns six Windows Forms labels into a character array.
 */
namespace ProjetAGL
{
    interface IAssignation
    {
        /// <summary>
        /// The interface does not fix the length of the returned array.
        /// </summary>
        char[] assignation(System.Windows.Forms.Label lblLettre1, System.Windows.Forms.Label lblLettre2, System.Windows.Forms.Label lblLettre3, System.Windows.Forms.Label lblLettre4, System.Windows.Forms.Label lblLettre5, System.Windows.Forms.Label lblLettre6);
    }
}
