using System;
using System.Collections.Generic;
using System.Linq;

namespace CyveZo.Core.Ipc
{
    /// <summary>
    /// The commands given on the command line: each argument that names a verb (as "encrypt",
    /// "--encrypt" or "/encrypt", in any case) starts a command, and the arguments after it up to
    /// the next verb are its files. Files before any verb are opened.
    /// </summary>
    public class CommandLine
    {
        public CommandLine(IEnumerable<string> arguments)
        {
            var items = new List<CommandServiceEventArgs>();
            CommandVerb verb = CommandVerb.Unknown;
            var files = new List<string>();
            foreach (string argument in arguments)
            {
                if (TryParseVerb(argument, out CommandVerb next))
                {
                    Add(items, verb, files);
                    verb = next;
                    files = new List<string>();
                    continue;
                }
                files.Add(argument);
            }
            Add(items, verb, files);
            CommandItems = items;
        }

        public IEnumerable<CommandServiceEventArgs> CommandItems { get; }

        public bool HasCommands => CommandItems.Any();

        public bool IsOfflineCommand => CommandItems.Any(item => item.Verb == CommandVerb.GoOffline);

        public bool IsStartCommand => CommandItems.Any(item => item.Verb == CommandVerb.Start);

        /// <summary>
        /// Hands each command, in order, to the running program through the command service.
        /// </summary>
        public void Execute()
        {
            foreach (CommandServiceEventArgs item in CommandItems)
            {
                Resolve.CommandService.Call(item.Verb, item.Arguments);
            }
        }

        private static void Add(List<CommandServiceEventArgs> items, CommandVerb verb, List<string> files)
        {
            if (verb == CommandVerb.Unknown)
            {
                if (files.Count == 0)
                {
                    return;
                }
                verb = CommandVerb.Open;
            }
            items.Add(new CommandServiceEventArgs(verb, files));
        }

        private static bool TryParseVerb(string argument, out CommandVerb verb)
        {
            string name = argument.TrimStart('-', '/');
            verb = CommandVerb.Unknown;
            // A number would parse as the verb of that value: only names count.
            return name.Length > 0 && char.IsLetter(name[0]) && Enum.TryParse(name, true, out verb) && verb != CommandVerb.Unknown;
        }
    }
}
