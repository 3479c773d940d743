using CyveZo.Core.Ipc;
using Xunit;

namespace CyveZo.Tests.DesktopXwt
{
    public class CommandLineTests
    {
        [Fact]
        public void FilesBeforeAnyVerbAreOpenedAndEachVerbTakesTheFilesAfterIt()
        {
            var commandLine = new CommandLine(new[] { "a.axx", "--encrypt", "b.txt", "c.txt", "/GoOffline" });

            Assert.Equal(new[] { CommandVerb.Open, CommandVerb.Encrypt, CommandVerb.GoOffline }, commandLine.CommandItems.Select(i => i.Verb));
            Assert.Equal(new[] { "b.txt", "c.txt" }, commandLine.CommandItems.ElementAt(1).Arguments);
            Assert.True(commandLine.IsOfflineCommand);
            Assert.False(commandLine.IsStartCommand);
        }

        [Fact]
        public void NoArgumentsAreNoCommands()
        {
            Assert.False(new CommandLine(new string[0]).HasCommands);
        }
    }
}
