using CyveZo.Core.UI;

namespace CyveZo.App.Shared.Models.Secret
{
    /// <summary>
    /// A user (or a group) a secret is shared with, or may be shared with, and for how long.
    /// </summary>
    public class SecretSharedUserViewModel
    {
        public SecretSharedUserViewModel(EmailAddress userEmail, string visibility)
        {
            UserEmail = userEmail;
            Visibility = visibility;
        }

        public EmailAddress UserEmail { get; }

        public string GroupName { get; set; } = string.Empty;

        public string Visibility { get; set; }

        public string DisplayText => string.IsNullOrEmpty(GroupName) ? UserEmail.Address : GroupName;
    }
}
