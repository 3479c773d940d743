/*
 * Base for option sections that hold a single on/off value. CustomWidget builds a description
 * label above an enable button and a disable button. A click on either goes through
 * ChangeOptionValue, which stores the new value in Option and calls the OnOptionChanged hook only
 * when the value actually changed. Setting Option leaves visible only the button that would flip
 * the current value.
 */
using CyveZo.Content.Properties;
using CyveZo.DesktopXwt.Controls;
using Xwt;

namespace CyveZo.DesktopXwt.Views.Options
{
	public abstract class BooleanOptionWidget : OptionsSectionWidget
	{
		private bool _option;

		protected bool Option
		{
			get
			{
				return _option;
			}
			// With true the disable button shows and the enable button hides, and the reverse for
			// false. Both buttons stay visible until Option is first assigned, because only this
			// setter touches Visible.
			set
			{
				_option = value;
				OffButton.Visible = _option;
				OnButton.Visible = !_option;
			}
		}

		protected SelectableButton OnButton
		{
			get;
			private set;
		}

		protected SelectableButton OffButton
		{
			get;
			private set;
		}

		protected Label DescriptionLabel
		{
			get;
			private set;
		}

		protected BooleanOptionWidget(OptionsParentDialogView parentView) : base(parentView)
		{
		}

		protected Widget CustomWidget(string description)
		{
			VBox vBox = new VBox();
			DescriptionLabel = new Label();
			DescriptionLabel.Wrap = WrapMode.Word;
			DescriptionLabel.Margin = new WidgetSpacing(50.0, 0.0, 50.0, 15.0);
			DescriptionLabel.TextAlignment = Alignment.Start;
			DescriptionLabel.Text = description;
			DescriptionLabel.HorizontalPlacement = WidgetPlacement.Fill;
			vBox.PackStart(DescriptionLabel);
			VBox vBox2 = new VBox();
			vBox2.Margin = new WidgetSpacing(0.0, 0.0, 0.0, 15.0);
			vBox2.HorizontalPlacement = WidgetPlacement.Center;
			vBox2.VerticalPlacement = WidgetPlacement.Start;
			SelectableButton selectableButton = new SelectableButton();
			selectableButton.Selected = true;
			selectableButton.MinWidth = 80.0;
			selectableButton.Label = Resources.ButtonEnableText;
			OnButton = selectableButton;
			vBox2.PackStart(OnButton);
			OnButton.Clicked += delegate
			{
				ChangeOptionValue(newOptionValue: true);
			};
			selectableButton = new SelectableButton();
			selectableButton.Selected = true;
			selectableButton.MinWidth = 80.0;
			selectableButton.Label = Resources.ButtonDisableText;
			OffButton = selectableButton;
			vBox2.PackStart(OffButton);
			OffButton.Clicked += delegate
			{
				ChangeOptionValue(newOptionValue: false);
			};
			vBox.PackStart(vBox2);
			return vBox;
		}

		/// <summary>
		/// Example: with Option true, the disable button passes false; the values differ, so Option
		/// becomes false and OnOptionChanged runs. Passing the value Option already holds does
		/// nothing.
		/// </summary>
		private void ChangeOptionValue(bool newOptionValue)
		{
			if (Option != newOptionValue)
			{
				Option = newOptionValue;
				OnOptionChanged();
			}
		}

		protected virtual void OnOptionChanged()
		{
		}
	}
}
