/*
 * PasswordEntry whose ShowPassword flag is forwarded to a custom backend chosen through the
 * BackendType attribute. The backend is told only when the value actually changes, so setting the
 * same value twice makes a single backend call.
 */
using CyveZo.DesktopXwt.XwtBackend;
using Xwt;
using Xwt.Backends;

namespace CyveZo.DesktopXwt.Controls
{
    [BackendType(typeof(IExtendedPasswordEntryBackend))]
    public class ExtendedPasswordEntry : PasswordEntry
    {
        private bool _showPassword;

        public bool ShowPassword
        {
            get
            {
                return _showPassword;
            }

            set
            {
                if (_showPassword != value)
                {
                    _showPassword = value;
                    ExtednedBackend.ChangeShowPassword(value);
                }
            }
        }

        private IExtendedPasswordEntryBackend ExtednedBackend => (IExtendedPasswordEntryBackend)BackendHost.Backend;

        public ExtendedPasswordEntry()
        {
        }
    }
}
