/*
 * Button whose Enabled flag is stored in this class and pushed to a custom backend chosen through
 * the BackendType attribute.
 */
using CyveZo.DesktopXwt.XwtBackend;
using Xwt;
using Xwt.Backends;

namespace CyveZo.DesktopXwt.Controls
{
    [BackendType(typeof(IExtendedButtonBackend))]
    public class ExtendedButton : Button
    {
        /// <summary>
        /// The getter returns this field, not the backend's state; it is false until the setter
        /// runs.
        /// </summary>
        private bool _enabled;

        public bool Enabled
        {
            get
            {
                return _enabled;
            }

            set
            {
                _enabled = value;
                ExtendedButtonBackend.Enabled = value;
            }
        }

        private IExtendedButtonBackend ExtendedButtonBackend => (IExtendedButtonBackend)BackendHost.Backend;

        public ExtendedButton()
        {
        }
    }
}
