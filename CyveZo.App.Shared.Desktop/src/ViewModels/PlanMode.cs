/*
 * Plan tiers a view model can take: viewer, premium or business.
 */
namespace CyveZo.App.Shared.Desktop.ViewModels
{
    public enum PlanMode
    {
        Viewer,

        Premium,

        Business
    }
}
