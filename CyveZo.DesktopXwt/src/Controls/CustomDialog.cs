/*
 * Dialog subclass whose button area, help area, help command and styling hook come from a custom
 * backend, chosen through the BackendType attribute; these properties only forward to that
 * backend. Activating the help command is marked handled, so that command is not treated as the
 * dialog's answer. Run applies the style action to the current content and makes the dialog
 * non-resizable before showing it.
 */
using CyveZo.DesktopXwt.XwtBackend;
using System;
using Xwt;
using Xwt.Backends;

namespace CyveZo.DesktopXwt.Controls
{
    [BackendType(typeof(ICustomDialogBackend))]
    public class CustomDialog : Dialog
    {
        public const string HelpButtonTag = "HelpButtonTag:CustomDialog";

        public const string DefaultButtonTag = "DefaultButtonTag:CustomDialog";

        public const string RegularButtonTag = "RegularButtonTag:CustomDialog";

        public CustomDialog()
        {
            // Marks only the help command as handled; every other command keeps the base dialog's
            // handling.
            CommandActivated += (sender, e) => { if (e.Command == HelpCommand) { e.Handled = true; } };
        }

        private ICustomDialogBackend Backend => (ICustomDialogBackend)BackendHost.Backend;

        public Widget ButtonsContent => Backend.ButtonsContent;

        public Widget HelpContent => Backend.HelpContent;

        public Command HelpCommand
        {
            get
            {
                return Backend.HelpCommand;
            }

            set
            {
                Backend.HelpCommand = value;
            }
        }

        public new Action<Widget> StyleAction
        {
            get
            {
                return Backend.StyleAction;
            }

            set
            {
                Backend.StyleAction = value;
            }
        }

        public new Command Run()
        {
            return Run(null);
        }

        public new Command Run(WindowFrame parent)
        {
            // StyleAction is called without a null check, so it must be assigned before either Run
            // overload is used.
            StyleAction(Content);
            Resizable = false;
            return base.Run(parent);
        }
    }
}
