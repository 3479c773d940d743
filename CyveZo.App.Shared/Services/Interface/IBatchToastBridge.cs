using System.Collections.Generic;

namespace CyveZo.App.Shared.Services.Interface
{
    /// <summary>
    /// Shows the outcome of a file operation run outside the batch service in the batch toast.
    /// </summary>
    public interface IBatchToastBridge
    {
        /// <summary>
        /// How many files succeeded, and the name and error of each file that failed.
        /// </summary>
        void PublishResult(string operationName, int succeededCount, IEnumerable<(string fileName, string error)>? failures = null);
    }
}
