using System;

namespace CyveZo.Core.Ipc
{
    /// <summary>
    /// Takes in the requests that the command service receives and hands each on, as a command
    /// to carry out, to the listeners of <see cref="CommandComplete"/>. Unknown verbs are dropped.
    /// </summary>
    public class CommandHandler
    {
        public event EventHandler<CommandCompleteEventArgs>? CommandComplete;

        public void RequestReceived(object? sender, CommandServiceEventArgs e)
        {
            if (e.Verb == CommandVerb.Unknown)
            {
                return;
            }
            CommandComplete?.Invoke(this, new CommandCompleteEventArgs(e.Verb, e.Arguments));
        }
    }
}
