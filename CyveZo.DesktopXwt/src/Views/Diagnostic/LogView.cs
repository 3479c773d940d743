/*
 * Shows one lazily created window that streams log messages and lets the user change the log
 * level. DisplayOrHide flips the static IsDisplaying flag, shows or hides the shared instance and
 * raises DisplayingChanged; closing the window goes through the same toggle. Each logged message
 * is posted to the UI thread and appended with a UTC timestamp, but only while the window is
 * displayed, so messages logged while it is hidden are not kept.
 */
using CyveZo.Core.Runtime;
using System;
using System.Globalization;
using CyveZo.Core;
using CyveZo.Core.Extensions;
using CyveZo.Abstractions;
using CyveZo.DesktopXwt.Controls;
using Xwt;
using Core = CyveZo.Core;

namespace CyveZo.DesktopXwt.Views.Diagnostic
{
	public class LogView : Window
	{
		private static LogView _instance;

		public static bool IsDisplaying { get; private set; }

		public static event EventHandler DisplayingChanged;

		/// <summary>
		/// The first call creates the window, so the first toggle always shows it. The event is
		/// raised with a null sender because the state is static.
		/// </summary>
		public static void DisplayOrHide()
		{
			if (_instance == null)
			{
				_instance = new LogView();
			}
			IsDisplaying = !IsDisplaying;
			if (IsDisplaying)
			{
				_instance.Show();
			}
			else
			{
				_instance.Visible = false;
			}
			if (DisplayingChanged != null)
			{
				DisplayingChanged(null, EventArgs.Empty);
			}
		}

		private LogView()
		{
			InitializeUI();
		}

		/// <summary>
		/// Hiding through DisplayOrHide keeps IsDisplaying and DisplayingChanged in step; returning
		/// false tells Xwt not to close, so the same instance can be shown again.
		/// </summary>
		protected override bool OnCloseRequested()
		{
			if (IsDisplaying)
			{
				DisplayOrHide();
			}
			return false;
		}

		private void InitializeUI()
		{
			Width = 600;
			Height = 400;
			var contentPanel = new VBox();

			var logLevelLabel = new Label();
			logLevelLabel.Text = "Log level";
			contentPanel.PackStart(logLevelLabel);
			var logLevelCheckbox = new ComboBox();
			logLevelCheckbox.WidthRequest = 130;
			logLevelCheckbox.Items.Add(LogLevel.Fatal, "Fatal");
			logLevelCheckbox.Items.Add(LogLevel.Error, "Error");
			logLevelCheckbox.Items.Add(LogLevel.Warning, "Warning");
			logLevelCheckbox.Items.Add(LogLevel.Info, "Info");
			logLevelCheckbox.Items.Add(LogLevel.Debug, "Debug");
			// The enum value is used as an index, so this selects the Error item only while the
			// LogLevel values match the order in which the items are added above.
			logLevelCheckbox.SelectedIndex = (Int32)LogLevel.Error;
			logLevelCheckbox.SelectionChanged += delegate(object s, EventArgs e)
			{
				var level = (LogLevel)logLevelCheckbox.SelectedItem;
				Core.Resolve.Log.SetLevel(level);
			};
			contentPanel.PackStart(logLevelCheckbox);

			var logEntryLabel = new Label();
			logEntryLabel.Text = "Logs";
			contentPanel.PackStart(logEntryLabel);

			var logEntry = new ExtendedTextEntry() { ReadOnly = true, MultiLine = true, HeightRequest = 300 };

			Core.Resolve.Log.Logged += (logger, loggingEventArgs) =>
			{
				Core.Resolve.UIThread.PostTo(() =>
				{
					if (!IsDisplaying)
					{
						return;
					}

					// The round-trip "o" format puts an ISO 8601 UTC timestamp in front of the
					// trimmed message.
					string logLine = "{0} {1}".InvariantFormat(TypeResolve.New<INow>().Utc.ToString("o", CultureInfo.InvariantCulture), loggingEventArgs.Message.TrimLogMessage());
					logEntry.AppendText(logLine);
					logEntry.ScrollToEnd();
				});
			};

			contentPanel.PackStart(logEntry, true);
			Content = contentPanel;
		}
	}
}
