/*
 * Checks the command channel between program instances. A listening service receives a verb and
 * its arguments sent by Call, and CommandHandler passes them on as CommandComplete. A Call with no
 * listener returns false.
 */
using System;
using System.Threading.Tasks;
using CyveZo.Core.Ipc;
using Xunit;

namespace CyveZo.Tests.Core.Runtime
{
    public class CommandServiceTests
    {
        [Fact]
        public async Task ARequestFromALaterStartReachesTheRunningOne()
        {
            using CommandService service = new CommandService("CyveZo.Tests." + Guid.NewGuid().ToString("N"));
            CommandHandler handler = new CommandHandler();
            // The completion source turns the event into an awaitable result; TrySetResult ignores
            // any further events.
            TaskCompletionSource<CommandCompleteEventArgs> completed = new TaskCompletionSource<CommandCompleteEventArgs>();
            service.Received += handler.RequestReceived;
            handler.CommandComplete += (sender, e) => completed.TrySetResult(e);
            service.StartListening();

            // Call reports success here because a listener is running. The handling is awaited
            // separately below, for up to ten seconds.
            Assert.True(service.Call(CommandVerb.Encrypt, new[] { "/tmp/a.txt", "/tmp/b.txt" }));

            CommandCompleteEventArgs request = await completed.Task.WaitAsync(TimeSpan.FromSeconds(10));
            Assert.Equal(CommandVerb.Encrypt, request.Verb);
            Assert.Equal(new[] { "/tmp/a.txt", "/tmp/b.txt" }, request.Arguments);
        }

        [Fact]
        public void ACallWithNoneListeningFails()
        {
            using CommandService service = new CommandService("CyveZo.Tests." + Guid.NewGuid().ToString("N"));

            // Nothing listens on this name, so Call returns false instead of throwing.
            Assert.False(service.Call(CommandVerb.Start, Array.Empty<string>()));
        }
    }
}
