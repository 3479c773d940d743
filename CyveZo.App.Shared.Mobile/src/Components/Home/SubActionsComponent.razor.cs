/*
 * Blazor code-behind for the sub-actions area that resets the injected SubActionViewModel's file
 * provider selection to FileOperationOption.None during every initialization of this component.
 */
using CyveZo.App.Shared.Mobile.Utility;
using CyveZo.App.Shared.Mobile.ViewModels;
using CyveZo.App.Shared.ViewModels;
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Mobile.Components.Home
{
    public partial class SubActionsComponent : ComponentBase
    {
        [Inject] private SubActionViewModel ViewModel { get; set; } = null!;
        [Inject] private FileProviderSelectionViewModel FileOperationViewModel { get; set; } = null!;
        [Inject] private LogOnViewModel LogOnViewModel { get; set; } = null!;
        protected override void OnInitialized()
        {
            ViewModel.InitializeFileProviderSelection(FileOperationOption.None);
            base.OnInitialized();
        }
    }
}
