using System.Threading.Tasks;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// Lets the user choose files or folders, as the platform's dialogs do.
    /// </summary>
    public interface IDataItemSelection
    {
        /// <summary>
        /// Asks for the selection that e describes, and puts the answer in e.
        /// </summary>
        Task HandleSelection(FileSelectionEventArgs e);
    }
}
