using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CyveZo.Core.Session
{
    /// <summary>
    /// Passes session notifications to every command added, one after the other in the order
    /// they were added. A command that throws is reported and does not stop the others.
    /// </summary>
    public class SessionNotify
    {
        private readonly object _lock = new object();

        private readonly List<Func<SessionNotification, Task>> _commands = new List<Func<SessionNotification, Task>>();

        public void AddCommand(Func<SessionNotification, Task> command)
        {
            lock (_lock)
            {
                _commands.Add(command);
            }
        }

        public void RemoveCommand(Func<SessionNotification, Task> command)
        {
            lock (_lock)
            {
                _commands.Remove(command);
            }
        }

        public async Task NotifyAsync(SessionNotification notification)
        {
            Func<SessionNotification, Task>[] commands;
            lock (_lock)
            {
                commands = _commands.ToArray();
            }
            foreach (Func<SessionNotification, Task> command in commands)
            {
                try
                {
                    await command(notification);
                }
                catch (Exception ex)
                {
                    Abstractions.TypeResolve.New<Abstractions.IReport>().Exception(ex);
                }
            }
        }
    }
}
