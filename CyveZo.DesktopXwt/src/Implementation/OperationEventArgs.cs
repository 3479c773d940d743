/*
 * Carries one background operation's progress context to the handlers of its start and completion
 * events.
 */
using System;

using CyveZo.Core.UI;

namespace CyveZo.DesktopXwt.Implementation
{
    public class OperationEventArgs : EventArgs
    {
        public OperationEventArgs(IProgressContext progressContext)
        {
            ProgressContext = progressContext;
        }

        public IProgressContext ProgressContext { get; private set; }
    }
}
