/*
 * Extends the Xwt password entry backend so the password can be shown or masked.
 */
namespace CyveZo.DesktopXwt.Controls
{
    using Xwt.Backends;

    public interface IExtendedPasswordEntryBackend : IPasswordEntryBackend
    {
        void ChangeShowPassword(bool isShown);
    }
}
