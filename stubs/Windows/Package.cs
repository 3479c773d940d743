// Stands in for Windows.ApplicationModel (the app package of a packaged Windows app), whose namespace alone the Windows head names.
namespace Windows.ApplicationModel;

public sealed class Package
{
    private Package()
    {
    }
}
