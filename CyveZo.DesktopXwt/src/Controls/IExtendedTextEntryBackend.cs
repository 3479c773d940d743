/*
 * Extends the Xwt text entry backend with appending text and scrolling to the end.
 */
namespace CyveZo.DesktopXwt.Controls
{
    using Xwt;
    using Xwt.Backends;

    public interface IExtendedTextEntryBackend : ITextEntryBackend
    {
        void AppendText(string text);

        void ScrollToEnd();
    }
}
