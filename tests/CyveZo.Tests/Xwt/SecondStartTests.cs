using CyveZo.Core.Ipc;
using Xunit;

namespace CyveZo.Tests.DesktopXwt
{
    /// <summary>
    /// A second start with several commands on its command line hands each of them to the running
    /// program (the later ones came in while the program's command pipe was being opened again
    /// after the first, and were lost).
    /// </summary>
    public class SecondStartTests
    {
        [Fact]
        public async Task ASecondStartHandsEachOfItsCommandsToTheRunningProgram()
        {
            var running = new CyveZo.Mono.RuntimeEnvironment(".axx");
            using var service = new CommandService();
            var received = new List<CommandVerb>();
            service.Received += (s, e) => { lock (received) { received.Add(e.Verb); } };
            service.StartListening();

            await Task.Run(() => CyveZo.DesktopXwt.AppBase.Main(new[] { "a.axx", "--encrypt", "b.txt", "--decrypt", "c.axx", "--wipe", "d.txt" }));
            for (int i = 0; i < 100 && received.Count < 4; i++)
            {
                await Task.Delay(50);
            }

            Assert.Equal(new[] { CommandVerb.Open, CommandVerb.Encrypt, CommandVerb.Decrypt, CommandVerb.Wipe }, received);
            GC.KeepAlive(running);
        }
    }
}
