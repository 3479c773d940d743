/*
 * Abstracts restoring the application window and giving it input focus.
 */
namespace CyveZo.App.Windows.Services;

public interface IWindowService
{
    void RestoreWindowWithFocus();
}
