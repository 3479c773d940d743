using System.Threading.Tasks;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// A command of a view model that runs asynchronously with one parameter.
    /// </summary>
    public interface IAsyncAction
    {
        Task ExecuteAsync(object? parameter);

        /// <summary>
        /// True when the command can run now.
        /// </summary>
        Task<bool> CanExecuteAsync(object? parameter);
    }
}
