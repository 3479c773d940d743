namespace CyveZo.App.Shared.Mobile.Core
{
    /// <summary>
    /// Asks the store to show its in-app review prompt.
    /// </summary>
    public interface IInAppReview
    {
        void LaunchReview();
    }
}
