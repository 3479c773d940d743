/*
 * Reads and writes platform-specific values on an Xwt component, keyed by a NativeProperty
 * descriptor.
 */
namespace CyveZo.DesktopXwt.XwtBackend
{
    using Xwt;

    public interface INativePropertyBackend
    {
        object GetValue(XwtComponent owner, NativeProperty nativeProperty);

        void SetValue(XwtComponent owner, NativeProperty nativeProperty, object value);
    }
}
