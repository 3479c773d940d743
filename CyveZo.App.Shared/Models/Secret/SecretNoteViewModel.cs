/*
 * Holds a secure note's text alongside the description kept by SecretBaseViewModel; Required marks
 * Note for DataAnnotations validation.
 */
using System.ComponentModel.DataAnnotations;

namespace CyveZo.App.Shared.Models.Secret
{
    /// <summary>
    /// A secure note.
    /// </summary>
    public class SecretNoteViewModel : SecretBaseViewModel
    {
        public SecretNoteViewModel(string secretDesc, string note)
        {
            SecretDesc = secretDesc;
            Note = note;
        }

        [Required]
        public string Note { get; set; }
    }
}
