namespace CyveZo.App.Shared.Models
{
    /// <summary>
    /// One user (or business group) in the share dialog's lists.
    /// </summary>
    public class ShareKeyUser
    {
        public string? GroupName { get; set; }

        public string UserEmail { get; set; } = string.Empty;
    }
}
