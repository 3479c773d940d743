namespace CyveZo.Core.UI
{
    /// <summary>
    /// The main window, as seen from work that must keep the user from it for a while.
    /// </summary>
    public interface IMainUI
    {
        void DisableUI();

        void RestoreUI();
    }
}
