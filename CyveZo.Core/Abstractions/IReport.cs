using System;

namespace CyveZo.Abstractions
{
    /// <summary>
    /// Keeps a report of exceptions that the application caught and carried on from.
    /// </summary>
    public interface IReport
    {
        void Exception(Exception ex);

        /// <summary>
        /// Shows the report to the user.
        /// </summary>
        void Open();
    }
}
