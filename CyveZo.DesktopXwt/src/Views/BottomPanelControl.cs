/*
 * Lays out the bottom strip of the main view as a table. On the left are the logo and a task
 * progress view; in the middle are feedback and software-update controls; on the right are the
 * account status and a help button. Creating the left part also registers its progress view as the
 * IProgressBackground singleton, so background work resolved through TypeMap reports into this
 * panel. The root view model is passed down to the controls that need it.
 */
using CyveZo.Content.Properties;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Extensions;
using CyveZo.DesktopXwt.Styles;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.Abstractions;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Runtime;
using CyveZo.Core.Service;
using CyveZo.Core.UI;
using System;
using System.Diagnostics.CodeAnalysis;
using Xwt;
using Xwt.Drawing;

namespace CyveZo.DesktopXwt.Views
{
    /// <summary>
    /// Control for keeping buttons of the bottom panel of main view.
    /// </summary>
    public class BottomPanelControl : Table
    {
        #region Init
        /// <summary>
        /// Initializes a new instance of the <see cref="BottomPanelControl" /> class.
        /// </summary>
        /// <param name="rootViewModel">The root view model.</param>
        public BottomPanelControl(RootViewModel rootViewModel)
            : base()
        {
            InitializeUI(rootViewModel);
        }
        #endregion Init

        /// <summary>
        /// Create and initialize UI of the control.
        /// </summary>
        private void InitializeUI(RootViewModel rootViewModel)
        {
            // The panel's height is fixed at 90 and it fills the available width.
            HeightRequest = 90;
            BackgroundColor = ColorResources.BackgroundGrayColor;
            HorizontalPlacement = WidgetPlacement.Fill;

            Widget leftPart = CreateLeftPart();
            // The left part sits in cell (0,0) and is anchored to the start without horizontal
            // expansion.
            Add(leftPart, 0, 0, 1, 1, false, true, WidgetPlacement.Start, WidgetPlacement.Center);

            Widget middleButtonsPart = CreateMiddleButtons(rootViewModel);
            // The middle part spans both columns and expands horizontally, so it is centered
            // across the whole panel. The left and right parts sit at the edges of the same row.
            Add(middleButtonsPart, 0, 0, 1, 2, true, true, WidgetPlacement.Center, WidgetPlacement.Center);

            Widget rightButtons = CreateRightButtons(rootViewModel);
            // The right part occupies column 1 and is anchored to the end.
            Add(rightButtons, 1, 0, 1, 1, false, true, WidgetPlacement.End, WidgetPlacement.Center);
        }

        /// <summary>
        /// Creates a lower left part of a bottom panel.
        /// </summary>
        private static Widget CreateLeftPart()
        {
            HBox leftPanel = new HBox()
            {
                Margin = new WidgetSpacing(20, 0, 10, 0),
            };

            ImageView cyveZoLogo = new ImageView()
            {
                VerticalPlacement = WidgetPlacement.Center,
            };

            cyveZoLogo.Image = ResourceProvider.GetImage("CyveZoLogo.png");

            TasksProgressView progressControl = new TasksProgressView()
            {
                Margin = new WidgetSpacing(20, 0, 0, 0),
                WidthRequest = 300,
                VerticalPlacement = WidgetPlacement.Start,
            };

            // The progress view is registered as the IProgressBackground singleton each time a
            // panel is built.
            TypeMap.Register.Singleton(() => progressControl as IProgressBackground);

            leftPanel.PackStart(cyveZoLogo);
            leftPanel.PackStart(progressControl);

            return leftPanel;
        }

        /// <summary>
        /// Creates a lower middle part buttons panel of a bottom panel.
        /// </summary>
        private static Widget CreateMiddleButtons(RootViewModel rootViewModel)
        {
            HBox leftButtons = new HBox()
            {
                Margin = new WidgetSpacing(10, 0, 10, 0)
            };

            var feedbackButton = CreateFeedbackButton();
            feedbackButton.VerticalPlacement = WidgetPlacement.Start;
            leftButtons.PackStart(feedbackButton);

            SoftwareUpdatingControl softwareUpdatingControl = new SoftwareUpdatingControl(rootViewModel.MainViewModel)
            {
                VerticalPlacement = WidgetPlacement.Start,
            };
            leftButtons.PackStart(softwareUpdatingControl);

            return leftButtons;
        }

        /// <summary>
        /// Creates a lower right evolving panel of a bottom panel.
        /// </summary>
        private static Widget CreateRightButtons(RootViewModel rootViewModel)
        {
            HBox rightButtons = new HBox()
            {
                Margin = new WidgetSpacing(10, 0, 20, 0)
            };

            Widget accountStatus = new AccountStatusControl(rootViewModel)
            {
                VerticalPlacement = WidgetPlacement.Start,
            };
            // The account status control gets a fixed width of 100, so its size does not follow
            // the text its button shows for each plan state.
            SetFixedWidthToAvoidDisappearingScrollBar(accountStatus, 100);


            rightButtons.PackStart(accountStatus);

            var buttonHelp = new IconButton()
            {
                HeightRequest = 40,
                WidthRequest = 40,
                VerticalPlacement = WidgetPlacement.Start,
                ImagePosition = ContentPosition.Left,
                Image = ResourceProvider.GetImage("HelpIcon.png"),
            };

            // The help button opens the help URL from user settings.
            buttonHelp.Clicked += (s, e) => { TypeResolve.New<IBrowser>().OpenUri(Resolve.UserSettings.CyveZo2HelpUrl); };
            rightButtons.PackStart(buttonHelp);

            return rightButtons;
        }

        private static void SetFixedWidthToAvoidDisappearingScrollBar(Widget accountStatusControl, int widthRequest)
        {
            accountStatusControl.WidthRequest = widthRequest;
        }

        #region Direct click handlers

        private static IconButton CreateFeedbackButton()
        {
            var button = new IconButton()
            {
                Image = ResourceProvider.GetImage("ContactUs.png"),
            };

            // The label is set inside the binding action rather than assigned once.
            button.BindLocalizedProperty((b) => b.Label = Resources.FeedbackTextPrompt);

            button.Clicked += async (s, e) =>
               {
                   // When signed in, the button opens the feedback dialog. Otherwise it only
                   // starts sign-in and does not open the dialog afterwards.
                   if (Resolve.KnownIdentities.IsLoggedOn)
                   {
                       FeedbackDialogView.Show();
                   }
                   else
                   {
                       await TypeResolve.New<AuthenticationManager>().SignIn();
                   }
               };
            return button;
        }
        #endregion
    }
}
