/*
 * Meets the progress dialog contract without showing anything, because Show completes at once with
 * a new closing token.
 */
namespace CyveZo.DesktopXwt.Implementation
{
    using System.Threading.Tasks;

    using CyveZo.DesktopXwt.Controls;

    using CyveZo.Abstractions;

    using Xwt;

    public class ProgressDialog : IProgressDialog
    {
        public Task<ProgressDialogClosingToken> Show(string title, string message)
        {
            return Task.FromResult(new ProgressDialogClosingToken());
        }
    }
}
