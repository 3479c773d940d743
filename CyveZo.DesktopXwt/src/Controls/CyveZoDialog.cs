/*
 * Builds and runs a modal CustomDialog from a list of commands, an optional content box, an
 * optional checkbox and a help command. Each Show call creates a new dialog and stores it in
 * _dialog. It wires the dialog's events to OnCommandActivated and OnShown, lays out the content,
 * and disables the main UI while Run blocks. In finally it detaches Content so the box can be
 * reused, clears _dialog and restores the UI. Commands other than help go first to the synchronous
 * CommandActivated handlers, then to the async handlers. An async handler can keep the dialog open
 * by marking its own arguments handled.
 */
using CyveZo.Abstractions;
using CyveZo.Core.UI;
using CyveZo.Content.Properties;
using CyveZo.DesktopXwt.Extensions;
using CyveZo.DesktopXwt.Styles;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xwt;
using Xwt.Drawing;

namespace CyveZo.DesktopXwt.Controls
{
    public class CyveZoDialog
    {
        /// <summary>
        /// Commands become dialog buttons in insertion order, but only when Show runs; adding one
        /// while a dialog is already showing does not change that dialog.
        /// </summary>
        public void Add(Command command)
        {
            _commands.Add(command);
        }

        public Command DefaultCommand { get; set; }

        public string CheckBoxText { get; set; }

        public bool CheckBoxState { get; set; }

        public Image Icon { get; set; }

        public Box Content { get; set; }

        /// <summary>
        /// Defaults to the shared Help command. When it is null, BuildContent leaves out the help
        /// area, and no command reaches HelpRequest.
        /// </summary>
        public Command HelpCommand { get; set; } = Help;

        /// <summary>
        /// The default resolves the browser and the user settings each time it is invoked, then
        /// opens the help URL from the settings.
        /// </summary>
        public Action HelpRequest { get; set; } = () => TypeResolve.New<IBrowser>().OpenUri(TypeResolve.New<UserSettings>().CyveZo2HelpUrl);

        public event EventHandler<DialogCommandActivatedEventArgs> CommandActivated;

        /// <summary>
        /// Handlers return a Task, so InvokeCommandActivatedAsync can await them one after another
        /// instead of firing them all at once.
        /// </summary>
        public delegate Task AsyncEventHandler<T>(object sender, T e) where T : EventArgs;

        public event AsyncEventHandler<DialogCommandActivatedEventArgs> CommandActivatedAsync;

        /// <summary>
        /// The help command never reaches either event; it only calls HelpRequest. For any other
        /// command the sync handlers run first. If one of them sets Handled, the async path is
        /// skipped and the dialog's own handling applies.
        /// </summary>
        protected virtual void OnCommandActivated(DialogCommandActivatedEventArgs e)
        {
            if (e == null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            if (e.Command != HelpCommand)
            {
                CommandActivated?.Invoke(this, e);

                if (e.Handled)
                {
                    return;
                }

                // Not awaited: this method returns at the first await inside
                // InvokeCommandActivatedAsync, while the remaining handlers run later.
                InvokeCommandActivatedAsync(e);
                return;
            }

            HelpRequest();
        }

        private async void InvokeCommandActivatedAsync(DialogCommandActivatedEventArgs e)
        {
            // Null when no async handler is subscribed, which leaves the event unhandled so the
            // dialog treats it normally.
            IEnumerable<AsyncEventHandler<DialogCommandActivatedEventArgs>> invocationList = CommandActivatedAsync?.GetInvocationList().Cast<AsyncEventHandler<DialogCommandActivatedEventArgs>>();
            if (invocationList == null || !invocationList.Any())
            {
                return;
            }

            // Set before the first await, so the caller sees the event as handled while it is
            // still raising it. The response, if any, comes later at the end of this method.
            e.Handled = true;
            // Command and dialog are captured before awaiting, because _dialog can change or be
            // cleared while handlers run.
            Command commandActivated = e.Command;
            CustomDialog dialog = _dialog;
            foreach (AsyncEventHandler<DialogCommandActivatedEventArgs> invocation in invocationList)
            {
                // Each handler gets its own arguments, so one handler's Handled flag does not
                // carry into the next. The first handler that sets it stops the loop and leaves
                // the dialog open.
                DialogCommandActivatedEventArgs asyncArgs = new DialogCommandActivatedEventArgs(commandActivated);
                await invocation(this, asyncArgs);
                if (asyncArgs.Handled)
                {
                    return;
                }
            }

            // Responds only if the same dialog is still current. If Show has already returned,
            // _dialog is null; if a new Show has started, it refers to another dialog. In both
            // cases nothing is sent.
            if (dialog != null && _dialog == dialog)
            {
                dialog.Respond(commandActivated);
            }
        }

        private CustomDialog _dialog;

        public event EventHandler Shown;

        protected virtual void OnShown(EventArgs e)
        {
            Shown?.Invoke(this, e);
        }

        public Command Show(string title)
        {
            // A new dialog is created for each call and disposed when Show returns.
            using (CustomDialog dialog = new CustomDialog())
            {
                _dialog = dialog;
                SetupDialog(dialog, title);
                BuildContent(dialog);

                // Close is rebound on each Show to that call's dialog.
                Close = () => dialog.Close();
                try
                {
                    TypeResolve.New<IMainUI>().DisableUI();
                    // Run blocks until the dialog responds, and returns the command it responded
                    // with.
                    return dialog.Run();
                }
                finally
                {
                    // Content was packed into the box built by BuildContent. Removing it lets a
                    // later Show pack the same Box again.
                    if (Content != null)
                    {
                        (Content.Parent as Box).Remove(Content);
                    }
                    _dialog = null;
                    TypeResolve.New<IMainUI>().RestoreUI();
                }
            }
        }

        public Action Close { get; private set; }

        private void SetupDialog(CustomDialog dialog, string title)
        {
            dialog.BackgroundColor = ColorResources.BackgroundGrayColor.ForDebug(Colors.Blue);
            dialog.Title = title;
            dialog.StyleAction = (widget) => GlobalStyles.Apply(widget);

            dialog.CommandActivated += (sender, e) => OnCommandActivated(e);
            dialog.Shown += (sender, e) => OnShown(e);

            foreach (Command c in _commands)
            {
                dialog.Buttons.Add(c);
            }

            // Leaves the dialog's own default command in place when none is set here.
            if (DefaultCommand != null)
            {
                dialog.DefaultCommand = DefaultCommand;
            }

            dialog.HelpCommand = HelpCommand;

            // Falls back to the application icon when no Icon is set.
            dialog.Icon = Icon ?? ResourceProvider.GetImage("CyveZo.ico");
        }

        /// <summary>
        /// Layout is an HBox. On the left is a VBox of Content, then the checkbox (only when
        /// CheckBoxText is non-empty), then the button area. On the right, the help area expands
        /// into the remaining width when a help command exists.
        /// </summary>
        private void BuildContent(CustomDialog dialog)
        {
            Box contentBox = new VBox() { Spacing = 0 };
            if (Content != null)
            {
                contentBox.PackStart(Content);
            }

            if (!string.IsNullOrEmpty(CheckBoxText))
            {
                var checkBox = Checkbox();
                contentBox.PackStart(checkBox);
            }

            contentBox.PackStart(dialog.ButtonsContent);

            Box creatingBox = new HBox() { Spacing = 0 };
            creatingBox.PackStart(contentBox);

            if (HelpCommand != null)
            {
                creatingBox.PackStart(dialog.HelpContent, true);
            }

            dialog.Content = creatingBox;
        }

        /// <summary>
        /// Filled through Add and read only in SetupDialog.
        /// </summary>
        private List<Command> _commands = new List<Command>();

        /// <summary>
        /// Shared static commands, so every dialog compares and returns the same instances.
        /// </summary>
        public static readonly Command Ok = new Command("Ok", Resources.ButtonOkText);

        public static readonly Command Cancel = new Command("Cancel", Resources.ButtonCancelText);

        public static readonly Command Yes = new Command("Yes", Resources.ButtonYesText);

        public static readonly Command No = new Command("No", Resources.ButtonNoText);

        public static readonly Command CancelAll = new Command("CancelAll", Resources.ButtonCancelAllText);

        public static readonly Command Exit = new Command("Exit", Resources.ButtonExitText);

        public static readonly Command Help = new Command("Help", Resources.ButtonHelpText);

        public static readonly Command Reset = new Command("Reset", Resources.ResetButtonText);

        /// <summary>
        /// Keeps CheckBoxState in sync both ways. The initial state comes from the property, and
        /// each toggle writes back, so callers can read the final choice after Show.
        /// </summary>
        private CheckBox Checkbox()
        {
            var checkboxWidget = new CheckBox
            {
                Margin = new WidgetSpacing(0, 10, 0, 10),
                HorizontalPlacement = WidgetPlacement.Center,
                Label = CheckBoxText,
                State = CheckBoxState ? Xwt.CheckBoxState.On : Xwt.CheckBoxState.Off
            };

            checkboxWidget.Toggled += (s, e) => CheckBoxState = checkboxWidget.State == Xwt.CheckBoxState.On;
            return checkboxWidget;
        }
    }
}
