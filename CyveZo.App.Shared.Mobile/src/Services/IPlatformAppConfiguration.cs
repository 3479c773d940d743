/*
 * Exposes a platform-supplied UTM tag string as a read-only configuration value.
 */
namespace CyveZo.App.Shared.Mobile.Services
{
    public interface IPlatformAppConfiguration
    {
        string UTMTag { get; }
    }
}
