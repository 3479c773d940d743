namespace CyveZo.App.Shared.Services.Interface
{
    /// <summary>
    /// Shows a notification of the system to the user.
    /// </summary>
    public interface INotificationService
    {
        void ShowNotification(string title, string body);

        /// <summary>
        /// A notification the user must see: it is shown even when the system would keep quiet.
        /// </summary>
        void ShowMandatoryNotification(string title, string body);
    }
}
