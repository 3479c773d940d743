/*
 * Renders a feedback screen by building the render tree by hand: a five-step rating row, tabs for
 * the kind of feedback, a summary field, a details field, a submit button and a list of earlier
 * entries. Every click handler and input binder writes straight into the component's private
 * properties. Blazor re-renders after each event, so the active classes and the success banner
 * follow that state. Submission goes through SubmitFeedback, which needs a non-blank summary,
 * waits half a second, sets the status message and empties both text fields, while the rating and
 * chosen kind stay as they were.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CyveZo.App.Shared.Desktop.Components.Pages.Main;

public class FeedbackPage : ComponentBase
{
    [Inject] private NavigationManager Navigation { get; set; } = null!;
    /// <summary>
    /// Must equal one entry of FeedbackTypes exactly, because tab highlighting compares strings
    /// with ==. The initial value marks the first tab active.
    /// </summary>
    private string FeedbackType { get; set; } = "💡 Idea";
    private string FeedbackTitle { get; set; } = string.Empty;
    private string FeedbackBody { get; set; } = string.Empty;
    /// <summary>
    /// Zero means no rating is chosen, so no emoji button gets the active class. Clicks set it to a
    /// value from 1 to 5.
    /// </summary>
    private int SelectedRating { get; set; } = 0;
    /// <summary>
    /// While empty, the success banner is hidden. Only SubmitFeedback assigns it, and nothing here
    /// clears it again.
    /// </summary>
    private string SubmitStatus { get; set; } = string.Empty;

    /// <summary>
    /// Each tuple's star is the value a click stores in SelectedRating. The label fills both the
    /// caption and the button's tooltip.
    /// </summary>
    private List<(int star, string emoji, string label)> Ratings = new()
    {
        (1, "😞", "Poor"), (2, "😐", "Okay"), (3, "🙂", "Good"), (4, "😊", "Great"), (5, "🤩", "Excellent")
    };

    /// <summary>
    /// Fixed entries for the history list. The statusClass becomes a CSS modifier, so "fixed"
    /// yields fb-hist-status--fixed.
    /// </summary>
    private List<(string type, string title, string status, string statusClass, string date)> PreviousFeedback = new()
    {
        ("💡 Idea", "Add dark mode support", "Under Review", "review", "May 15, 2025"),
        ("🐛 Bug", "Drag & drop not working on macOS", "Fixed", "fixed", "May 10, 2025"),
        ("⭐ Review", "Great app, very intuitive", "Seen", "seen", "April 28, 2025"),
    };

    private static readonly string[] FeedbackTypes = { "💡 Idea", "🐛 Bug", "⭐ Review", "❓ Question" };

    /// <summary>
    /// Sequence numbers are literal constants so the diff can match frames between renders. Each
    /// loop iteration reuses the same numbers, and with no keys the rows are matched by position.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "feedback-shell");
        builder.AddMarkupContent(2, "<div class=\"fb-header\"><h1 class=\"fb-title\">Feedback</h1>\n        <p class=\"fb-sub\">Share your ideas, report bugs, or rate your experience. Your feedback directly shapes SecureApp.</p></div>\n\n    \n    ");

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "fb-rating-card");
        builder.AddMarkupContent(5, "<h3 class=\"fb-card-title\">How is your experience with SecureApp?</h3>\n        ");
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "fb-emoji-row");
        foreach (var (star, emoji, label) in Ratings)
        {
            builder.OpenElement(8, "button");
            builder.AddAttribute(9, "class", "fb-emoji-btn " + (SelectedRating == star ? "fb-emoji-btn--active" : ""));
            // The deconstructed star is a fresh variable on each iteration, so each lambda keeps
            // its own value. Clicking the third button stores 3, and the next render marks only
            // that button active.
            builder.AddAttribute(10, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { SelectedRating = star; }));
            builder.AddAttribute(11, "title", label);
            builder.OpenElement(12, "span");
            builder.AddAttribute(13, "class", "fb-emoji");
            builder.AddContent(14, emoji);
            builder.CloseElement();
            builder.AddMarkupContent(15, "\n                    ");
            builder.OpenElement(16, "span");
            builder.AddAttribute(17, "class", "fb-emoji-label");
            builder.AddContent(18, label);
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(19, "\n\n    \n    ");

        builder.OpenElement(20, "div");
        builder.AddAttribute(21, "class", "fb-form-card");
        builder.OpenElement(22, "div");
        builder.AddAttribute(23, "class", "fb-type-tabs");
        foreach (var type in FeedbackTypes)
        {
            builder.OpenElement(24, "button");
            builder.AddAttribute(25, "class", "fb-type-tab " + (FeedbackType == type ? "fb-type-tab--active" : ""));
            // The loop variable is captured per iteration, so each tab sets its own type string,
            // which the next render compares against FeedbackType.
            builder.AddAttribute(26, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { FeedbackType = type; }));
            builder.AddContent(27, type);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.AddMarkupContent(28, "\n        ");

        builder.OpenElement(29, "div");
        builder.AddAttribute(30, "class", "fb-field");
        builder.AddMarkupContent(31, "<label class=\"fb-label\">Summary</label>\n            ");
        builder.OpenElement(32, "input");
        builder.AddAttribute(33, "type", "text");
        builder.AddAttribute(34, "class", "fb-input");
        builder.AddAttribute(35, "placeholder", "Brief description...");
        builder.AddAttribute(36, "value", BindConverter.FormatValue(FeedbackTitle));
        // The binder copies the input's text into FeedbackTitle on the change event, which fires
        // when the field is committed or loses focus, not on every keystroke.
        builder.AddAttribute(37, "onchange", EventCallback.Factory.CreateBinder(this, value => { FeedbackTitle = value; }, FeedbackTitle));
        // Marks this change event as updating the value attribute, so the renderer records the
        // user's text instead of treating the attribute as stale on the next diff.
        builder.SetUpdatesAttributeName("value");
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(38, "\n        ");

        builder.OpenElement(39, "div");
        builder.AddAttribute(40, "class", "fb-field");
        builder.AddMarkupContent(41, "<label class=\"fb-label\">Details</label>\n            ");
        builder.OpenElement(42, "textarea");
        builder.AddAttribute(43, "class", "fb-textarea");
        builder.AddAttribute(44, "placeholder", "Tell us more...");
        builder.AddAttribute(45, "value", BindConverter.FormatValue(FeedbackBody));
        // Same binding pattern as the summary, but it writes to FeedbackBody.
        builder.AddAttribute(46, "onchange", EventCallback.Factory.CreateBinder(this, value => { FeedbackBody = value; }, FeedbackBody));
        builder.SetUpdatesAttributeName("value");
        builder.CloseElement();
        builder.CloseElement();

        // The banner appears only after a submission has passed the summary check in
        // SubmitFeedback.
        if (!string.IsNullOrEmpty(SubmitStatus))
        {
            builder.OpenElement(47, "div");
            builder.AddAttribute(48, "class", "fb-success");
            builder.AddMarkupContent(49, "✓ ");
            builder.AddContent(50, SubmitStatus);
            builder.CloseElement();
        }

        builder.OpenElement(51, "button");
        builder.AddAttribute(52, "class", "fb-submit-btn");
        // The handler returns a Task, so the component renders again when that task completes.
        // That is when the banner and the cleared fields become visible.
        builder.AddAttribute(53, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SubmitFeedback));
        builder.AddMarkupContent(54, "\n            Send Feedback\n        ");
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(55, "\n\n    \n    ");

        builder.OpenElement(56, "div");
        builder.AddAttribute(57, "class", "fb-history");
        builder.AddMarkupContent(58, "<h3 class=\"fb-hist-title\">Your Previous Feedback</h3>");
        // Each row shows the entry's type, title, status badge and date.
        foreach (var item in PreviousFeedback)
        {
            builder.OpenElement(59, "div");
            builder.AddAttribute(60, "class", "fb-hist-row");
            builder.OpenElement(61, "span");
            builder.AddAttribute(62, "class", "fb-hist-type");
            builder.AddContent(63, item.type);
            builder.CloseElement();
            builder.AddMarkupContent(64, "\n                ");
            builder.OpenElement(65, "span");
            builder.AddAttribute(66, "class", "fb-hist-title2");
            builder.AddContent(67, item.title);
            builder.CloseElement();
            builder.AddMarkupContent(68, "\n                ");
            builder.OpenElement(69, "span");
            builder.AddAttribute(70, "class", "fb-hist-status fb-hist-status--" + item.statusClass);
            builder.AddContent(71, item.status);
            builder.CloseElement();
            builder.AddMarkupContent(72, "\n                ");
            builder.OpenElement(73, "span");
            builder.AddAttribute(74, "class", "fb-hist-date");
            builder.AddContent(75, item.date);
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
    }

    private async Task SubmitFeedback()
    {
        // A blank or whitespace-only summary ends the submission silently, with no status and no
        // change to the fields. Text in the details field alone is not enough.
        if (string.IsNullOrWhiteSpace(FeedbackTitle)) return;
        // Because of this await, the banner and cleared fields appear only after the half-second
        // pause.
        await Task.Delay(500);
        SubmitStatus = "Thanks for your feedback! We'll review it shortly.";
        // The chained assignment empties both text fields. Their value attributes are built from
        // these properties, so the inputs go blank on the next render.
        FeedbackTitle = FeedbackBody = string.Empty;
    }
}
