using System;
using System.Collections.Generic;

namespace CyveZo.Core.Ipc
{
    /// <summary>
    /// Carries requests from a later start of the application to the one already running.
    /// </summary>
    public interface ICommandService : IDisposable
    {
        /// <summary>
        /// Raised, on a background thread, for each request received once listening.
        /// </summary>
        event EventHandler<CommandServiceEventArgs> Received;

        void StartListening();

        /// <summary>
        /// Sends a request to the running application. False when none is listening.
        /// </summary>
        bool Call(CommandVerb verb, IEnumerable<string> arguments);
    }
}
