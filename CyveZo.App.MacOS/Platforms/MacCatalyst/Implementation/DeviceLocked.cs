namespace CyveZo.App.MacOS.Platforms.MacCatalyst.Implementation
{
    /// <summary>
    /// The device's lock state, as the platform registers it; no caller reads a member of it.
    /// </summary>
    public interface IDeviceLocked
    {
    }

    public class DeviceLocked : IDeviceLocked
    {
    }
}
