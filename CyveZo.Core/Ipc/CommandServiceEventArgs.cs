using System;
using System.Collections.Generic;

namespace CyveZo.Core.Ipc
{
    /// <summary>
    /// A request received from another start of the application: a verb and its file arguments.
    /// </summary>
    public class CommandServiceEventArgs : EventArgs
    {
        public CommandServiceEventArgs(CommandVerb verb, IEnumerable<string> arguments)
        {
            Verb = verb;
            Arguments = new List<string>(arguments);
        }

        public CommandVerb Verb { get; }

        public IList<string> Arguments { get; }
    }
}
