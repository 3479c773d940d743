/*
 * Tests command-line parsing into verbs and file arguments. It also tests the single-instance
 * hand-off, in which a second start passes its commands to a listening CommandService and exits.
 * In the hand-off test the listener must be subscribed and listening before the second Main runs,
 * or the request would have nowhere to go.
 */
using CyveZo.Core.Ipc;
using Xunit;

namespace CyveZo.Tests.DesktopXwt
{
    public class CommandLineTests
    {
        [Fact]
        public void FilesBeforeAnyVerbAreOpenedAndEachVerbTakesTheFilesAfterIt()
        {
            // "a.axx" comes before any verb and becomes an Open item. "--encrypt" and "/GoOffline"
            // are both read as verbs despite their different prefixes.
            var commandLine = new CommandLine(new[] { "a.axx", "--encrypt", "b.txt", "c.txt", "/GoOffline" });

            Assert.Equal(new[] { CommandVerb.Open, CommandVerb.Encrypt, CommandVerb.GoOffline }, commandLine.CommandItems.Select(i => i.Verb));
            // The Encrypt item takes the two files that follow it, up to the next verb.
            Assert.Equal(new[] { "b.txt", "c.txt" }, commandLine.CommandItems.ElementAt(1).Arguments);
            Assert.True(commandLine.IsOfflineCommand);
            Assert.False(commandLine.IsStartCommand);
        }

        [Fact]
        public async Task ASecondStartHandsItsCommandsToTheRunningProgramAndEnds()
        {
            // The environment object is kept alive until the end of the test by GC.KeepAlive.
            var running = new CyveZo.Mono.RuntimeEnvironment(".axx");
            using var service = new CommandService();
            var received = new TaskCompletionSource<CommandServiceEventArgs>();
            service.Received += (s, e) => received.TrySetResult(e);
            service.StartListening();

            // Main runs on a thread-pool thread, so a start that blocks cannot hang the test
            // thread.
            Task secondStart = Task.Run(() => CyveZo.DesktopXwt.AppBase.Main(new[] { "--encrypt", "b.txt" }));

            // The second start must end within 30 seconds instead of staying open as a program of
            // its own.
            Assert.Same(secondStart, await Task.WhenAny(secondStart, Task.Delay(TimeSpan.FromSeconds(30))));
            // The listener received the second start's verb and its file.
            CommandServiceEventArgs request = await received.Task;
            Assert.Equal(CommandVerb.Encrypt, request.Verb);
            Assert.Equal(new[] { "b.txt" }, request.Arguments);
            GC.KeepAlive(running);
        }

        [Fact]
        public void NoArgumentsAreNoCommands()
        {
            // An empty argument array yields no command items.
            Assert.False(new CommandLine(new string[0]).HasCommands);
        }
    }
}
