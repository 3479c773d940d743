/*
 * Base for every options section. It is a horizontal box holding a column with a localized title,
 * the subclass content and OK/Cancel buttons, plus a help button on the right. Subclasses build
 * their content and pass it to InitializeUI from their constructor; the parent dialog then assigns
 * Section, which rebinds the title. By default OK and Cancel close the parent dialog. Shown is
 * raised once, after the first layout.
 */
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Extensions;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.Abstractions;
using CyveZo.Core.UI;
using System;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using Xwt;
using Xwt.Drawing;

namespace CyveZo.DesktopXwt.Views.Options
{
	public abstract class OptionsSectionWidget : HBox
	{
		private Label _title;

		private OptionsSection _section;

		private OptionsParentDialogView _parentView;

		private bool _shown;

		public OptionsSection Section
		{
			get
			{
				return _section;
			}
			// InitializeUI must already have run, since this setter binds _title. The binding
			// calls DetermineTitle, so overrides in subclasses take effect.
			set
			{
				_section = value;
				_title.BindLocalizedProperty((Label l) => l.Text, DetermineTitle);
			}
		}

		public Uri HelpLink
		{
			get;
			protected set;
		}

		public Func<Task> HelpAsyncAction
		{
			get;
			set;
		}

		public event EventHandler Shown;

		protected OptionsSectionWidget(OptionsParentDialogView parentView)
		{
			_parentView = parentView;
		}

		/// <summary>
		/// Throws ArgumentNullException on null content, and forces the content to 300 units wide.
		/// HelpAsyncAction gets a default that opens HelpLink, or the configured help URL when
		/// HelpLink is null. Subclasses that want their own help must therefore assign it after
		/// this call; the help button always invokes the current value.
		/// </summary>
		protected void InitializeUI(Widget customContent)
		{
			if (customContent == null)
			{
				throw new ArgumentNullException("customContent");
			}
			base.BackgroundColor = XwtExtensions.ForDebug(base.BackgroundColor, Colors.Red);
			base.Margin = new WidgetSpacing(10.0, 5.0, 10.0, 10.0);
			VBox vBox = new VBox();
			vBox.BackgroundColor = XwtExtensions.ForDebug(base.BackgroundColor, Colors.Purple);
			_title = new TitleLabel();
			_title.HorizontalPlacement = WidgetPlacement.Center;
			_title.Margin = new WidgetSpacing(0.0, 0.0, 0.0, 5.0);
			_title.BindLocalizedProperty((Label l) => l.Text, DetermineTitle);
			vBox.PackStart(_title);
			customContent.WidthRequest = 300.0;
			customContent.BackgroundColor = XwtExtensions.ForDebug(customContent.BackgroundColor, Colors.Yellow);
			vBox.PackStartBy(customContent);
			ButtonsPanel buttonsPanel = new ButtonsPanel();
			buttonsPanel.VerticalPlacement = WidgetPlacement.End;
			buttonsPanel.HorizontalPlacement = WidgetPlacement.Center;
			buttonsPanel.OkClicked += delegate
			{
				OnOkClicked();
			};
			buttonsPanel.CancelClicked += delegate
			{
				OnCancelClicked();
			};
			vBox.PackEnd(buttonsPanel);
			PackStart(vBox, expand: true);
			Button button = new HelpButton();
			button.HorizontalPlacement = WidgetPlacement.End;
			button.VerticalPlacement = WidgetPlacement.End;
			HelpAsyncAction = delegate
			{
				TypeResolve.New<IBrowser>().OpenUri(HelpLink ?? CyveZo.Core.Resolve.UserSettings.CyveZo2HelpUrl);
				return Constant.CompletedTask;
			};
			button.Clicked += async delegate
			{
				await HelpAsyncAction();
			};
			PackEnd(button);
		}

		/// <summary>
		/// Only the first bounds change counts. OnViewLoaded is posted to the current
		/// synchronization context, so Shown fires after the current layout pass rather than during
		/// it. Later resizes do nothing.
		/// </summary>
		protected override void OnBoundsChanged()
		{
			base.OnBoundsChanged();
			if (!_shown)
			{
				_shown = true;
				SynchronizationContext.Current.Post(delegate
				{
					OnViewLoaded(new EventArgs());
				}, null);
			}
		}

		protected virtual void OnViewLoaded(EventArgs e)
		{
			this.Shown?.Invoke(this, e);
		}

		/// <summary>
		/// Returns an empty string while Section is unset, which is the case for the first title
		/// binding made in InitializeUI, before the dialog assigns Section.
		/// </summary>
		protected virtual string DetermineTitle()
		{
			if (Section == null)
			{
				return string.Empty;
			}
			return Section.Name;
		}

		protected virtual void OnOkClicked()
		{
			_parentView.Close();
		}

		protected virtual void OnCancelClicked()
		{
			_parentView.Close();
		}
	}
}
