using System;

namespace CyveZo.App.Shared.Desktop.Services
{
    /// <summary>
    /// Which of the window's popups is open: the profile and settings menus, the switch-user popup
    /// and the paid-feature gate. At most one menu is open at a time.
    /// </summary>
    public class PopupService
    {
        public event Action? OnChange;

        public bool ProfileMenuOpen { get; private set; }

        public bool SettingsMenuOpen { get; private set; }

        public bool SwitchUserPopupOpen { get; private set; }

        public bool PaidGateOpen { get; private set; }

        /// <summary>
        /// Set when the e-mail asked for is already one of the device's profiles; cleared when the
        /// switch-user popup closes.
        /// </summary>
        public bool UserAlreadyExist { get; set; }

        public void ToggleProfileMenu()
        {
            bool open = !ProfileMenuOpen;
            CloseMenus();
            ProfileMenuOpen = open;
            OnChange?.Invoke();
        }

        public void ToggleSettingsMenu()
        {
            bool open = !SettingsMenuOpen;
            CloseMenus();
            SettingsMenuOpen = open;
            OnChange?.Invoke();
        }

        public void ToggleSwitchUserPopupOpen()
        {
            SwitchUserPopupOpen = !SwitchUserPopupOpen;
            if (!SwitchUserPopupOpen)
            {
                UserAlreadyExist = false;
            }
            OnChange?.Invoke();
        }

        public void OpenPaidGate()
        {
            CloseMenus();
            PaidGateOpen = true;
            OnChange?.Invoke();
        }

        public void ClosePaidGate()
        {
            PaidGateOpen = false;
            OnChange?.Invoke();
        }

        public void CloseAllPopups()
        {
            CloseMenus();
            OnChange?.Invoke();
        }

        private void CloseMenus()
        {
            ProfileMenuOpen = false;
            SettingsMenuOpen = false;
        }
    }
}
