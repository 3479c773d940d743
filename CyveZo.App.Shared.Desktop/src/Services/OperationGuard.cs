using System;
using System.Threading.Tasks;

namespace CyveZo.App.Shared.Desktop.Services;

/// <summary>
/// Lets one operation run at a time: while one runs, IsProcessing is true and a second RunAsync
/// does nothing. The refresh callback is called when the run starts and when it ends, so the
/// page can show its busy state.
/// </summary>
public class OperationGuard
{
    public bool IsProcessing { get; private set; }

    public async Task RunAsync(Func<Task> action, Func<Task> refresh)
    {
        if (IsProcessing)
        {
            return;
        }
        IsProcessing = true;
        await refresh();
        try
        {
            await action();
        }
        finally
        {
            IsProcessing = false;
            await refresh();
        }
    }
}
