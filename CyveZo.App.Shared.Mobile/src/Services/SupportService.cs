namespace CyveZo.App.Shared.Mobile.Services;

/// <summary>
/// Registered with the support screen's view model; the support page calls none of its members.
/// </summary>
public class SupportService
{
}
