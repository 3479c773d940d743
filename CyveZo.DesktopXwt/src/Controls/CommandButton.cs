/*
 * Wraps a SelectableButton so that each click runs an assignable asynchronous action. The
 * constructor subscribes to the button's Clicked event, and clicks do nothing while CommandAsync
 * is null.
 */
using CyveZo.Core.UI.ViewModel;
using System;

namespace CyveZo.DesktopXwt.Controls
{
    public class CommandButton
    {
        public CommandButton(SelectableButton button)
        {
            if (button == null)
            {
                throw new ArgumentNullException(nameof(button));
            }

            Button = button;
            button.Clicked += OnButtonClicked;
        }

        public SelectableButton Button { get; private set; }

        public IAsyncAction CommandAsync { get; set; }

        /// <summary>
        /// async void matches the event handler signature; the action is always executed with a
        /// null argument.
        /// </summary>
        protected virtual async void OnButtonClicked(object sender, EventArgs e)
        {
            if (CommandAsync == null)
            {
                return;
            }

            await CommandAsync.ExecuteAsync(null);
        }
    }
}
