/*
 * Supplies a fixed UTM tag string to the shared mobile app configuration on Android.
 */
using CyveZo.App.Shared.Mobile.Services;

namespace CyveZo.App.Mobile.Platforms.Android.Implementation
{
    public class AndroidAppConfiguration : IPlatformAppConfiguration
    {
        public string UTMTag { get; } = "aWQ9MDA1YzdkMTUtNzNhOS00ODE0LWJjMTQtYWJmYjVlY2IyZGU4JmRpc2NvdW50PQ==";
    }
}
