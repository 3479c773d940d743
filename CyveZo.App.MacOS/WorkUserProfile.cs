using System;
using System.IO;
using CyveZo.Abstractions;
using CyveZo.Core.UI.User;

namespace CyveZo.App.MacOS;

/// <summary>
/// The work folder of the user whose profile is active.
/// </summary>
public static class WorkUserProfile
{
    /// <summary>
    /// The active profile's folder under the app's folder, or the app's folder itself while no
    /// profile is active; the folder is made if it is not there. Null when it cannot be made.
    /// </summary>
    public static string? GetUserWorkFolderOnAppStart(string appFolderPath)
    {
        string userEmail = TypeResolve.New<IUserProfilesStore>().ActiveProfile.UserEmail;
        string workFolderPath = string.IsNullOrEmpty(userEmail)
            ? appFolderPath
            : Path.Combine(appFolderPath, userEmail) + Path.DirectorySeparatorChar;
        try
        {
            Directory.CreateDirectory(workFolderPath);
        }
        catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
        {
            Console.WriteLine($"[WorkFolder] {workFolderPath}: {ex.Message}");
            return null;
        }
        return workFolderPath;
    }
}
