using System;
using System.Collections.Generic;

namespace CyveZo.Core.Ipc
{
    /// <summary>
    /// A request, taken in, for the application to carry out.
    /// </summary>
    public class CommandCompleteEventArgs : EventArgs
    {
        public CommandCompleteEventArgs(CommandVerb verb, IEnumerable<string> arguments)
        {
            Verb = verb;
            Arguments = new List<string>(arguments);
        }

        public CommandVerb Verb { get; }

        public IList<string> Arguments { get; }
    }
}
