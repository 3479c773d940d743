using System.Threading.Tasks;

namespace CyveZo.Abstractions
{
    /// <summary>
    /// Shows that something is in progress until the token returned is disposed.
    /// </summary>
    public interface IProgressDialog
    {
        Task<ProgressDialogClosingToken> Show(string title, string message);
    }
}
