using System;

namespace CyveZo.App.Shared.Services.UI
{
    /// <summary>
    /// The open or closed state of one dialog; the dialog component follows it through
    /// OnDialogVisibilityChanged.
    /// </summary>
    public class CommonDialogService
    {
        public event Action<bool>? OnDialogVisibilityChanged;

        public bool IsVisible { get; private set; }

        public void Show()
        {
            SetVisible(true);
        }

        public void Close()
        {
            SetVisible(false);
        }

        private void SetVisible(bool isVisible)
        {
            IsVisible = isVisible;
            OnDialogVisibilityChanged?.Invoke(isVisible);
        }
    }
}
