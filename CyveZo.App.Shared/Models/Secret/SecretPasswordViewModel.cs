using System.ComponentModel.DataAnnotations;

namespace CyveZo.App.Shared.Models.Secret
{
    /// <summary>
    /// A password entry: where it is used, the user name and the password itself.
    /// </summary>
    public class SecretPasswordViewModel : SecretBaseViewModel
    {
        public SecretPasswordViewModel(string title, string url, string username, string secretDesc, string secretValue)
        {
            Title = title;
            Url = url;
            Username = username;
            SecretDesc = secretDesc;
            SecretValue = secretValue;
        }

        public string Title { get; set; }

        public string Url { get; set; }

        public string Username { get; set; }

        [Required]
        public string SecretValue { get; set; }
    }
}
