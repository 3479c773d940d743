/*
 * Applies the application's visual style to a widget tree by walking it recursively. Apply
 * descends through Box, Table and IWidgetContainer children, and only non-container widgets reach
 * ApplyWidget, which picks a style routine by the widget's runtime type name and then recurses
 * into the widget's Surface children. The routines take fonts from TextStyles and colors from
 * ColorResources, and the blue and transparent button looks build on a shared base. Because a
 * container returns right after its children are visited, the container itself never receives a
 * style.
 */
using System;
using Xwt;
using Xwt.Drawing;
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Views;
using CyveZo.Abstractions;
using CyveZo.DesktopXwt.Abstractions;

namespace CyveZo.DesktopXwt.Styles
{
    public static class GlobalStyles
    {
        public static void Apply(Widget widget)
        {
            // A null widget is ignored, so a call such as the one made on a progress view's
            // Content ends quietly when there is nothing to style.
            if (widget == null)
            {
                return;
            }

            // Containers are tested in the order Box, Table, IWidgetContainer; the first match
            // walks its children and returns, so a widget that fits several of these is visited
            // only once.
            var box = widget as Box;
            if (box != null)
            {
                foreach (var childWidget in box.Children)
                {
                    Apply(childWidget);
                }

                return;
            }

            var table = widget as Table;
            if (table != null)
            {
                foreach (var childWidget in table.Children)
                {
                    Apply(childWidget);
                }

                return;
            }

            var visualContainer = widget as IWidgetContainer;
            if (visualContainer != null)
            {
                foreach (var childWidget in visualContainer.Children)
                {
                    Apply(childWidget);
                }

                return;
            }

            // Only widgets that matched none of the container types get styled here.
            ApplyWidget(widget);
        }

        private static void ApplyWidget(Widget widget)
        {
            // Matching uses the exact runtime type name, so a subclass with its own name gets no
            // style from its base type's case; any name without a case gets no style but its
            // Surface children are still visited.
            string widgetType = widget.GetType().Name;
            switch (widgetType)
            {
                case "TextEntry":
                    ApplyDefaultEntryStyle(widget as TextEntry);
                    break;

                case "PasswordEntry":
                    ApplyDefaultEntryStyle(widget as PasswordEntry);
                    break;

                case "TogglePasswordEntry":
                    ApplyDefaultEntryStyle(widget as TogglePasswordEntry);
                    break;

                case "TitleLabel":
                    ApplyTitleStyle(widget as TitleLabel);
                    break;

                // StepsWidget shares the subtitle look with SubtitleLabel and is passed as a
                // Label.
                case "StepsWidget":
                case "SubtitleLabel":
                    ApplySubTitleStyle(widget as Label);
                    break;

                case "FieldNameLabel":
                    ApplyFieldNameStyle(widget as FieldNameLabel);
                    break;

                case "ErrorTextLabel":
                    ApplyErrorStyle(widget as ErrorTextLabel);
                    break;

                case "LinkLabel":
                    ApplyLinkLabelStyle(widget as LinkLabel);
                    break;

                case "CheckBox":
                    ApplyDefaultCheckBoxStyle(widget as CheckBox);
                    break;

                case "Label":
                    ApplyNormalTextStyle(widget as Label);
                    break;

                case "Button":
                    ApplyButtonStyles(widget as Button);
                    break;

                case "IconButton":
                    ApplyIconButtonStyle(widget as IconButton);
                    break;

                // HelpButton gets the help look directly, without the Tag lookup that plain Button
                // goes through.
                case "HelpButton":
                    ApplyHelpButtonStyle(widget as Button);
                    break;

                case "SelectableButton":
                    var selectableButton = widget as SelectableButton;
                    // The look follows Selected as it is at the moment Apply runs; a later change
                    // of Selected shows only after Apply is called again.
                    if (selectableButton.Selected)
                    {
                        ApplyBlueButtonStyle(selectableButton);
                    }
                    else
                    {
                        ApplyTransparentButtonStyle(selectableButton);
                    }
                    break;

                case "SortableListView":
                    var slv = widget as SortableListView;
                    ApplySortableListViewStyle(slv);
                    break;

                case "TasksProgressView":
                    ApplyProgressView(widget as TasksProgressView);
                    break;
            }

            // Runs after the type-specific styling, so inner widgets on a non-container widget's
            // Surface are styled too.
            foreach (var surfaceChildWidget in widget.Surface.Children)
            {
                Apply(surfaceChildWidget);
            }
        }

        private static void ApplySortableListViewStyle(SortableListView slv)
        {
            slv.BackgroundColor = Colors.White;
            slv.GridLinesVisible = GridLines.None;
            slv.Font = TextStyles.LargeFont;
        }

        private static void ApplyButtonStyles(Button button)
        {
            // The Tag text chooses the variant: a null Tag counts as a regular button and gets the
            // transparent look, while a Tag matching none of the three cases leaves the button
            // unstyled.
            var buttonType = (button.Tag?.ToString()) ?? "RegularButtonTag:CustomDialog";
            switch (buttonType)
            {
                case "DefaultButtonTag:CustomDialog":
                    ApplyBlueButtonStyle(button);
                    break;

                case "HelpButtonTag:CustomDialog":
                    ApplyHelpButtonStyle(button);
                    break;

                case "RegularButtonTag:CustomDialog":
                    ApplyTransparentButtonStyle(button);
                    break;
            }
        }

        private static void ApplyIconButtonStyle(IconButton iconButton)
        {
            // Size and weight are set absolutely on the current font, so applying this style again
            // yields the same font instead of compounding.
            iconButton.Font = iconButton.Font.WithSize(9.0).WithWeight(FontWeight.Bold);
            iconButton.Margin = new WidgetSpacing(5, 5, 5, 5);
            iconButton.ImagePosition = ContentPosition.Bottom;
            iconButton.Style = ButtonStyle.Borderless;
            iconButton.BackgroundColor = Colors.Transparent;
            iconButton.LabelColor = ColorResources.TextColor;
            iconButton.ApplyStyle();
        }

        /// <summary>
        /// Called first by ApplyBlueButtonStyle and ApplyTransparentButtonStyle, which then set
        /// their own colors on top of this font and height.
        /// </summary>
        private static void ApplyDefaultButtonStyle(Button button)
        {
            button.Font = TextStyles.LargeFontMedium;
            button.HeightRequest = 33;
        }

        private static void ApplyHelpButtonStyle(Button helpButton)
        {
            helpButton.BackgroundColor = Colors.Transparent;
            helpButton.Style = ButtonStyle.Borderless;
            helpButton.Type = ButtonType.Normal;
            helpButton.HeightRequest = 26;
            helpButton.WidthRequest = 26;
            helpButton.ImagePosition = ContentPosition.Left;
            // The help icon is looked up by file name through ResourceProvider each time this
            // style is applied.
            helpButton.Image = ResourceProvider.GetImage("HelpSmallIcon.png");
        }

        private static void ApplyBlueButtonStyle(Button button)
        {
            ApplyDefaultButtonStyle(button);

            button.BackgroundColor = ColorResources.BlueColor.ForDebug(Colors.Black);
            button.LabelColor = Colors.White;
        }

        private static void ApplyTransparentButtonStyle(Button button)
        {
            ApplyDefaultButtonStyle(button);

            button.BackgroundColor = Colors.Transparent;
            button.LabelColor = ColorResources.TextColor;
        }

        /// <summary>
        /// Takes Widget so the three entry overloads can share the height and font settings.
        /// </summary>
        private static void ApplyDefaultEntryStyleBase(Widget entry)
        {
            entry.HeightRequest = 28;
            entry.Font = TextStyles.NormalFont;
        }

        /// <summary>
        /// Three overloads exist because each call site casts to an exact type; overload resolution
        /// picks one from that static type.
        /// </summary>
        private static void ApplyDefaultEntryStyle(TextEntry entry)
        {
            ApplyDefaultEntryStyleBase(entry);
        }

        private static void ApplyDefaultEntryStyle(PasswordEntry entry)
        {
            ApplyDefaultEntryStyleBase(entry);
        }

        private static void ApplyDefaultEntryStyle(TogglePasswordEntry entry)
        {
            ApplyDefaultEntryStyleBase(entry);
            // TogglePasswordEntry also gets ChildFont set to the same normal font as its own Font.
            entry.ChildFont = TextStyles.NormalFont;
        }

        private static void ApplyNormalTextStyle(Label label)
        {
            label.Font = TextStyles.NormalFont;
            label.TextColor = ColorResources.TextColor;
        }

        private static void ApplyTitleStyle(TitleLabel label)
        {
            label.Font = TextStyles.LargeFontMedium;
            label.TextColor = ColorResources.TextGrayColor;
            label.TextAlignment = Alignment.Center;
        }

        private static void ApplySubTitleStyle(Label label)
        {
            label.Font = TextStyles.LargeFontMedium;
            label.TextColor = ColorResources.BlueColor;
            label.TextAlignment = Alignment.Center;
        }

        private static void ApplyFieldNameStyle(FieldNameLabel label)
        {
            label.Font = TextStyles.SmallFont.WithWeight(FontWeight.Bold);
            label.TextColor = Colors.Black;
        }

        private static void ApplyLinkLabelStyle(LinkLabel label)
        {
            // Link labels and error labels currently receive the same small font and text color.
            label.Font = TextStyles.SmallFont;
            label.TextColor = ColorResources.TextColor;
        }

        private static void ApplyErrorStyle(ErrorTextLabel label)
        {
            label.Font = TextStyles.SmallFont;
            label.TextColor = ColorResources.TextColor;
        }

        private static void ApplyDefaultCheckBoxStyle(CheckBox checkBox)
        {
            checkBox.Font = TextStyles.NormalFont.WithWeight(FontWeight.Medium);
        }

        private static void ApplyProgressView(TasksProgressView tasksProgressView)
        {
            tasksProgressView.BackgroundColor = ColorResources.BackgroundGrayColor;
            // The view itself gets the gray background, then its Content is walked through Apply,
            // so containers inside that content are descended into as well.
            Apply(tasksProgressView.Content);
        }
    }
}
