using CyveZo.Core.UI;

namespace CyveZo.App.Mobile.SharedCode
{
    /// <summary>
    /// The app's background work: run off the UI thread, its progress shown by the progress bar
    /// service, which follows the start and end of each operation.
    /// </summary>
    public class ProgressBackgroundComponent : ProgressBackground
    {
    }
}
