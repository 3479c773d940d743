/*
 * Base for view models shown as tabs. Opening or closing a tab sets IsTabActive, and HandleGoBack
 * returns false unless a subclass overrides it.
 */
using CyveZo.Abstractions;
using CyveZo.App.Shared.Services;
using CyveZo.Common;
using CyveZo.Core;
using CyveZo.Core.IO;
using CyveZo.Core.Session;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.Mobile.UI.ViewModels;

public abstract class TabViewModelBase : ViewModelBase
{
    public bool IsTabActive { get => GetProperty<bool>(nameof(IsTabActive)); set => SetProperty<bool>(nameof(IsTabActive), value); }

    public virtual void OnTabOpened() => IsTabActive = true;
    public virtual void OnTabClosed() => IsTabActive = false;
    public virtual bool HandleGoBack() => false;
}
