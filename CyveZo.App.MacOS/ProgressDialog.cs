using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.App.Shared.Helpers;
using CyveZo.App.Shared.Services;

namespace CyveZo.App.MacOS;

/// <summary>
/// Shows the pages' process indicator until the token returned is disposed.
/// </summary>
public class ProgressDialog : IProgressDialog
{
    public Task<ProgressDialogClosingToken> Show(string title, string message)
    {
        ProcessIndicatorService? indicator = AxCServiceProvider.GetService<ProcessIndicatorService>();
        indicator?.Show(title, message);
        return Task.FromResult(new ProgressDialogClosingToken { OnDisposeAction = _ => indicator?.Hide() });
    }
}
