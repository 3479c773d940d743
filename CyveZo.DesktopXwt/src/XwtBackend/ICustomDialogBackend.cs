/*
 * Extends the Xwt dialog backend with a help command, separate button and help areas,
 * default-button and per-button adjustment, click handling, button ordering, and a style callback
 * for widgets.
 */
namespace CyveZo.DesktopXwt.XwtBackend
{
    using System;
    using System.Collections.Generic;

    using Xwt;
    using Xwt.Backends;

    public interface ICustomDialogBackend : IDialogBackend
    {
        Command HelpCommand { get; set; }

        Widget ButtonsContent { get; }

        Widget HelpContent { get; }

        void SetDefault(Button button);

        void Adjust(Button button);

        void OnClicked(DialogButton button);

        IEnumerable<DialogButton> OrderButtons(IEnumerable<DialogButton> buttons);

        Action<Widget> StyleAction { get; set; }
    }
}
