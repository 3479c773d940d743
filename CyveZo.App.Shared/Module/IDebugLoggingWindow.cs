using CyveZo.App.Shared.Utility;

namespace CyveZo.App.Shared.Module
{
    /// <summary>
    /// The window a head shows a log in.
    /// </summary>
    public interface IDebugLoggingWindow
    {
        void CloseLogWindow(LogType logType);
    }
}
