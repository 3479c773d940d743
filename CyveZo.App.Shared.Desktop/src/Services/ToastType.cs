/*
 * Toast severity kinds: success, error, warning or info.
 */
namespace CyveZo.App.Shared.Desktop.Services
{
    public enum ToastType { Success, Error, Warning, Info }
}
