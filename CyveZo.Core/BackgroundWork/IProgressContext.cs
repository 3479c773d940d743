using System;
using System.Threading;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// The progress of one piece of background work, and the user's wish to cancel it.
    /// </summary>
    public interface IProgressContext
    {
        event EventHandler<ProgressEventArgs> Progressing;

        /// <summary>
        /// Set when the user wants the work to stop; the work reads it between steps.
        /// </summary>
        bool Cancel { get; set; }

        /// <summary>
        /// Sets <see cref="Cancel"/> and cancels <see cref="CancellationToken"/>.
        /// </summary>
        void RequestCancel();

        CancellationToken CancellationToken { get; }

        /// <summary>
        /// Adds to the amount of work expected, in any unit the work chooses.
        /// </summary>
        void AddTotal(long count);

        /// <summary>
        /// Adds to the amount of work done, and reports the progress.
        /// </summary>
        void AddCount(long count);

        /// <summary>
        /// The text shown beside the progress, such as the file now at work.
        /// </summary>
        string Display { get; set; }
    }
}
