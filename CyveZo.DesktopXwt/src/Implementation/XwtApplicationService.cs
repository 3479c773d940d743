/*
 * Stores whether the application appears in the application bar, starting as true, and calls an
 * overridable hook only when the value actually changes.
 */
namespace CyveZo.DesktopXwt.Implementation
{
    using CyveZo.DesktopXwt.Services;

    using Xwt;

    public class XwtApplicationService : IApplicationService
    {
        public virtual bool IsDisplayedInApplicationBar
        {
            get
            {
                return _isDisplayedInApplicationBar;
            }

            set
            {
                if (_isDisplayedInApplicationBar != value)
                {
                    _isDisplayedInApplicationBar = value;
                    OnIsDisplayedInApplicationBarChanged();
                }
            }
        }

        /// <summary>
        /// Empty by default, and assigning the current value again does not call it.
        /// </summary>
        protected virtual void OnIsDisplayedInApplicationBarChanged()
        {
        }

        private bool _isDisplayedInApplicationBar = true;
    }
}
