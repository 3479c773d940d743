using System;
using System.Collections.Generic;
using CyveZo.Content.Properties;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Abstractions;
using CyveZo.DesktopXwt.Extensions;
using Xwt;
using Xwt.Drawing;

namespace CyveZo.DesktopXwt.Views
{
	/// <summary>
	/// Keeps every button at one shared width. Each button starts at MinWidth 80. Once every added
	/// button has reported a positive width, all buttons get the widest width measured. For
	/// example, widths 80 and 95 give both buttons MinWidth 95.
	/// </summary>
	public class ButtonsPanel : Xwt.HBox, IWidgetContainer
	{
		private const double MinButtonWidth = 80.0;

		/// <summary>
		/// should update min width in _buttons after all items be layout out
		/// </summary>
		private bool _shouldUpdateMinWidth;

		/// <summary>
		/// All buttons are measured during the first layout process.
		/// </summary>
		private List<Button> _unmeasuredButtons = new List<Button>();

		/// <summary>
		/// minimual button width in px
		/// </summary>
		private double _minButtonWidth = MinButtonWidth;

		/// <summary>
		/// buttons in this panel; all ButtonCell
		/// </summary>
		private List<CommandButton> _buttons = new List<CommandButton>();

		public ButtonsPanel()
		{
			InitializeUI();
		}

		public IReadOnlyList<CommandButton> Buttons
		{
			get { return _buttons; }
		}

		#region Public Properties

		public CommandButton OkCommandButton { get; set; }

		public CommandButton CancelCommandButton { get; set; }

		#endregion	// end of #region Public Properties

		#region Public Events
		public event EventHandler OkClicked;
		public event EventHandler CancelClicked;
		#endregion	// end of #region Public Events

		#region Private Methods
		/// <summary>
		/// Initialises UI.
		/// </summary>
		private void InitializeUI()
		{
			Spacing = 40;
			this.BackgroundColor = this.BackgroundColor.ForDebug(Colors.Pink);

			{
				var widget = new SelectableButton
				{
					Selected = true,
					VerticalPlacement = WidgetPlacement.End,
				};
				widget.Clicked += this.OnOkClicked;
				widget.BindLocalizedProperty(b => b.Label, () => Resources.ButtonOkText);

				OkCommandButton = new CommandButton(widget);

				this.Add(OkCommandButton);
			}

			{
				var widget = new SelectableButton
				{
					Selected = false,
					VerticalPlacement = WidgetPlacement.End,
				};
				widget.Clicked += this.OnCancelClicked;
				widget.BindLocalizedProperty(b => b.Label, () => Resources.ButtonCancelText);

				CancelCommandButton = new CommandButton(widget);

				this.Add(CancelCommandButton);
			}
		}

		/// <summary>
		/// Clears the panel.
		/// </summary>
		public void ClearPanel()
		{
			// Iterate over a copy, because Remove takes items out of _buttons and changing a List
			// during foreach throws.
			var buttons = _buttons.ToArray();

			foreach (var button in buttons)
			{
				this.Remove(button);
			}
		}

		public void Add(SelectableButton button)
		{
			var buttonCell = new CommandButton(button);
			this.Add(buttonCell);
		}

		#endregion

		private void Add(CommandButton commandButton)
		{
			if (commandButton == null)
			{
				throw new ArgumentNullException(nameof(commandButton));
			}

			// When the first instance of a button is added to a container widget, it's bounds is changed,
			// When HMIs attribute/property changes and the size must be recalculated, the control will 
			// be remeasured.
			this._buttons.Add(commandButton);
			// A button stays in this list until its first positive-width BoundsChanged. The shared
			// width is only applied once the list is empty.
			this._unmeasuredButtons.Add(commandButton.Button);
			// A button added later starts at the widest width found so far, not at 80.
			commandButton.Button.MinWidth = this._minButtonWidth;
			commandButton.Button.BoundsChanged += this.OnButtonBoundsChanged;

			// Windows: Add to left
			// OSX: Add to right
			if (Toolkit.CurrentEngine.Type == ToolkitType.XamMac)
			{
				this.PackEndBy(commandButton.Button);
			}
			else
			{
				this.PackStartBy(commandButton.Button);
			}
		}

		private void Remove(CommandButton commandButton)
		{
			if (commandButton == null)
			{
				return;
			}

			this._buttons.Remove(commandButton);
			this._unmeasuredButtons.Remove(commandButton.Button);
			// _minButtonWidth never shrinks, even when the widest button is removed.
			commandButton.Button.MinWidth = this._minButtonWidth;
			commandButton.Button.BoundsChanged -= this.OnButtonBoundsChanged;

			base.Remove(commandButton.Button);
		}

		/// <summary>
		/// Handles the button bounds changed event.
		/// get all minimun width of all buttons in this panel and set to each button
		/// after all buttons were displayed
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">EventArgs</param>
		private void OnButtonBoundsChanged(object sender, EventArgs e)
		{
			var button = (Xwt.Button)sender;
			// A width of zero or less means the button is not laid out yet. The handler stays
			// attached until a real size arrives.
			if (button.Size.Width <= 0)
			{
				return;
			}

			// Each button is measured once. Later bounds changes, including those caused by
			// setting MinWidth below, do not reach this handler. To count as wider, a width must
			// exceed the current minimum by more than 0.1. With a minimum of 80, a width of 80.05
			// is ignored and 95 raises the minimum to 95.
			button.BoundsChanged -= this.OnButtonBoundsChanged;

			// _minButtonWidth should wider than MinButtonWidth(80) at least
			if (button.Size.Width > (this._minButtonWidth + 0.1))
			{
				// found a wider button, update _minButtonWidth after all buttons displayed
				this._minButtonWidth = button.Size.Width;
				this._shouldUpdateMinWidth = true;
			}

			// remove the measured button
			this._unmeasuredButtons.Remove(button);
			if (this._unmeasuredButtons.Count > 0)
			{
				// there are some buttons not measured
				return;
			}

			// all have measured
			if (!this._shouldUpdateMinWidth)
			{
				return;
			}

			// reset all buttons with _minButtonWidth 
			foreach (var commandButton in this._buttons)
			{
				// This only runs when the last unmeasured button reports a size. Removing an
				// unmeasured button does not trigger it.
				commandButton.Button.MinWidth = this._minButtonWidth;
			}
		}

		protected virtual void OnOkClicked(object sender, EventArgs e)
		{
			this.OkClicked?.Invoke(this, EventArgs.Empty);
		}

		protected virtual void OnCancelClicked(object sender, EventArgs e)
		{
			this.CancelClicked?.Invoke(this, EventArgs.Empty);
		}

		#region IWidgetContainer

		IEnumerable<Widget> IWidgetContainer.Children => this.Children;

		#endregion
	}
}
