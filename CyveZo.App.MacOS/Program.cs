using UIKit;

namespace CyveZo.App.MacOS;

/// <summary>
/// Starts the app as the system does: the application's delegate is made and told that launching
/// has finished, on the UI thread (a file named on the command line is handed over as at launch).
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        UIApplication.Main(args, null, typeof(AppDelegate));
    }
}
