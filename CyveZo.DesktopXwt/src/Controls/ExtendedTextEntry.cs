/*
 * TextEntry whose append and scroll-to-end operations are passed unchanged to a custom backend,
 * chosen through the BackendType attribute.
 */
using CyveZo.DesktopXwt.Abstractions;
using Xwt;
using Xwt.Backends;

namespace CyveZo.DesktopXwt.Controls
{
    [BackendType(typeof(IExtendedTextEntryBackend))]
    public class ExtendedTextEntry : TextEntry
    {
        public void AppendText(string text)
        {
            ExtendedBackend.AppendText(text);
        }

        public void ScrollToEnd()
        {
            ExtendedBackend.ScrollToEnd();
        }

        private IExtendedTextEntryBackend ExtendedBackend => (IExtendedTextEntryBackend)BackendHost.Backend;

        public ExtendedTextEntry()
        {
        }
    }
}
