using System.ComponentModel.DataAnnotations;

namespace CyveZo.App.Shared.Models.Secret
{
    /// <summary>
    /// What every kind of secret has: the description the lists show as its title.
    /// </summary>
    public class SecretBaseViewModel
    {
        [Required]
        public string SecretDesc { get; set; } = string.Empty;
    }
}
