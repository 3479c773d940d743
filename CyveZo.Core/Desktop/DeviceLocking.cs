using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// Acts on what the device does to the program's session: when the session is hung up (the
    /// user's session ends, SIGHUP) the lock action runs; when the system stops the program
    /// (SIGTERM) the shutdown action runs. Either way the program ends as it does itself, not by the
    /// signal.
    /// </summary>
    public class DeviceLocking : IDisposable
    {
        private PosixSignalRegistration? _hangUp;

        private PosixSignalRegistration? _terminate;

        public DeviceLocking(Func<Task> lockAction, Func<Task> shutdownAction)
        {
            _hangUp = PosixSignalRegistration.Create(PosixSignal.SIGHUP, context =>
            {
                context.Cancel = true;
                Task.Run(lockAction);
            });
            _terminate = PosixSignalRegistration.Create(PosixSignal.SIGTERM, context =>
            {
                context.Cancel = true;
                Task.Run(shutdownAction);
            });
        }

        public void Dispose()
        {
            _hangUp?.Dispose();
            _hangUp = null;
            _terminate?.Dispose();
            _terminate = null;
        }
    }
}
