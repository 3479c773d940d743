namespace CyveZo.App.Shared.Mobile.Providers;

/// <summary>
/// The sign-in to OneDrive, registered for the cloud drive screens; the phone offers no cloud
/// drive here (see FileProviderSelectionViewModel), so it holds nothing yet.
/// </summary>
public class OneDriveAccessInfo
{
}
