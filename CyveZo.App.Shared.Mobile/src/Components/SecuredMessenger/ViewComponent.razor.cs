/*
 * Routed at /viewmessagemobile, this page renders every child message of the secure-messenger
 * thread held by the injected ManageSecMsgrViewModel. For each message, the render loop works out
 * avatar initials, a reply recipient list and whether deleting is offered. It then emits a
 * clickable header with sender, recipients and date, an optional visible-until line, the message
 * text in a read-only textarea and a decrypting placeholder. Clicking a header asks the view model
 * to view that message. Reply stores context in the view model and then navigates to the
 * new-message page, while delete awaits the view model and then navigates back to the message
 * list. The view model's OnUpdateViewState event, subscribed in OnInitialized and removed in
 * Dispose, triggers each re-render.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using CyveZo.Api.SecuredMessenger;
using CyveZo.App.Shared.ViewModels.SecuredMessenger;
using Microsoft.JSInterop;
using CyveZo.Abstractions;
using CyveZo.Core.UI;
using Microsoft.AspNetCore.Components.Routing;
using CyveZo.App.Shared.Utility;
namespace CyveZo.App.Shared.Mobile.Components.SecuredMessenger;
[Route("/viewmessagemobile")]
public class ViewComponent : ComponentBase, IDisposable
{
    /// <summary>
    /// Resolved once when the component is constructed. Every sender and recipient comparison below
    /// uses this exact string, so the comparisons are case-sensitive ordinal equality.
    /// </summary>
    private string currentUser = TypeResolve.New<KnownIdentities>().DefaultEncryptionIdentity.UserEmail.Address;
    private string replyMesssageReceivers = string.Empty;
    [Inject]
    NavigationManager NavigationManager { get; set; }
    [Inject] private IJSRuntime jsRuntime { get; set; }
    [Inject] private ManageSecMsgrViewModel ViewSecMsgrViewModel { get; set; }
    [Parameter]
    public Guid messageId { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // Nothing at all is rendered, not even the back link, unless Messenger exists and has at
        // least one child message.
        if (ViewSecMsgrViewModel.Messenger != null && ViewSecMsgrViewModel.Messenger.ChildMessages != null && ViewSecMsgrViewModel.Messenger.ChildMessages.Any())
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "style", "padding: 20px 0px; display: flex;");
            __builder.OpenComponent<NavLink>(2);
            __builder.AddComponentParameter(3, "href", "/securedmessenger");
            __builder.AddAttribute(4, "ChildContent", new RenderFragment((RenderTreeBuilder __builder2) =>
            {
                __builder2.AddMarkupContent(5, "<img class=\"left go-back-arrow\" src alt=\"go-back-img\">");
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
            int i = 0;
            string loadingClass = "";
            __builder.OpenElement(6, "div");
            __builder.AddAttribute(7, "class", "view-msg-max-height");
            foreach (var messenger in ViewSecMsgrViewModel.Messenger.ChildMessages)
            {
                // The style is reset for each message, so a message whose text is null or empty
                // gets a hidden text container, and one with text shows it with display:block.
                loadingClass = "display:none;";
                if (!string.IsNullOrEmpty(messenger.Message.TheMessage))
                {
                    loadingClass = "display:block;";
                }


                // An empty ParentId means the message is itself the thread root, so its own Id
                // serves as the parent id passed to reply and delete.
                Guid parentId = messenger.ParentId == Guid.Empty ? messenger.Id : messenger.ParentId;
                var messageFrom = messenger.Message.Username;
                var messageTo = messenger.Message.ReceiverList.Select(re => re.User);
                // Recipients are joined with ", ". Example: users A and B give "A, B". This string
                // feeds the avatar text in the sent case.
                var messageToString = String.Join(", ", messageTo);

                // The avatar shows the first two characters of the sender, upper-cased. Example:
                // "ab@x" gives "AB".
                var firstFromChar = messageFrom.Substring(0, 2).ToUpper();
                IList<string> replyMesssageReceivers = new List<string>();
                // In the Sent tab, or whenever the current user is the sender, the avatar uses the
                // first two characters of the joined recipient list instead, and the reply list
                // holds only the sender.
                if (ViewSecMsgrViewModel.Messenger.SecMessengerFilterTab == SecureMsgrFilterTab.Sent || messageFrom == currentUser)
                {
                    firstFromChar = messageToString.Substring(0, 2).ToUpper();
                    replyMesssageReceivers = new List<string> { messageFrom };
                }
                else
                {
                    // Otherwise this is a reply-all list: every recipient except the current user,
                    // plus the sender if not already present. Example: from X to [me, Y] gives [Y,
                    // X].
                    replyMesssageReceivers = messageTo.Where(re => !re.Equals(currentUser)).ToList();
                    if (!replyMesssageReceivers.Any(ru => ru == messageFrom))
                        replyMesssageReceivers.Add(messageFrom);
                }

                // Delete is offered in the Sent tab only for messages the current user sent, and
                // in any other tab only for messages someone else sent. Example: the current
                // user's own message seen outside the Sent tab gets no delete button.
                var showDelete = (ViewSecMsgrViewModel.Messenger.SecMessengerFilterTab == SecureMsgrFilterTab.Sent && messageFrom == currentUser) || (ViewSecMsgrViewModel.Messenger.SecMessengerFilterTab != SecureMsgrFilterTab.Sent && messageFrom != currentUser) ? true : false;
                var replyMesssageReceiversString = String.Join(", ", replyMesssageReceivers);

                __builder.OpenElement(8, "div");
                __builder.AddAttribute(9, "id", "view-message-box");
                __builder.OpenElement(10, "div");
                __builder.AddAttribute(11, "class", "view-section");
                __builder.AddAttribute(12, "id", "expand-view-sec");
                __builder.OpenElement(13, "table");
                __builder.OpenElement(14, "tbody");
                // Clicking anywhere in the header table views this message. The foreach variable
                // is fresh on each iteration, so each lambda captures its own messenger, and ?.
                // passes null text when Message is missing.
                __builder.AddAttribute<MouseEventArgs>(15, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await ViewSecMsgrViewModel.ViewMessageById(messenger.Id, messenger?.Message?.TheMessage)));
                __builder.AddAttribute(16, "style", "cursor:pointer;");
                __builder.OpenElement(17, "tr");
                __builder.OpenElement(18, "td");
                __builder.OpenElement(19, "div");
                __builder.AddAttribute(20, "class", "acc-prfl fnt-small");
                __builder.AddContent(21, firstFromChar);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(22, "\r\n                                ");
                __builder.OpenElement(23, "td");
                __builder.AddAttribute(24, "style", "line-height: normal; max-width: 210px; padding-left: 5px;");
                __builder.OpenElement(25, "div");
                __builder.AddAttribute(26, "style", "display: flex; align-items: center; gap: 5px ");
                __builder.OpenElement(27, "span");
                __builder.AddAttribute(28, "class", "email-txt-ovflw");
                __builder.AddAttribute(29, "style", "font-weight: 600; font-size: 15px;");
                __builder.AddContent(30, messenger.Message.Username);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(31, "\r\n                                    ");
                __builder.OpenElement(32, "div");
                __builder.AddAttribute(33, "style", "display: flex; align-items: center; gap: 5px; padding-top: 5px;");
                __builder.AddMarkupContent(34, "<label>To:</label>\r\n                                        ");
                __builder.OpenElement(35, "span");
                __builder.AddAttribute(36, "class", "email-txt-ovflw");
                __builder.AddAttribute(37, "style", "padding-left: 5px; font-size: 14px;");
                // At most MaxReceiversToDisplay recipients are listed. The rest are counted in a
                // "+N others" badge; for example, a limit of 3 with 5 recipients shows 3 names and
                // "+2 others".
                __builder.AddContent(38, String.Join(", ", messageTo.Take(SecMessengerUtility.MaxReceiversToDisplay)));
                if (messageTo.Count() > SecMessengerUtility.MaxReceiversToDisplay)
                {
                    __builder.OpenElement(39, "span");
                    __builder.AddAttribute(40, "class", "fnt-medium mre-user-txt");
                    __builder.AddContent(41, "+");
                    __builder.AddContent(42, messageTo.Count() - SecMessengerUtility.MaxReceiversToDisplay);
                    __builder.AddContent(43, " others");
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(44, "\r\n                                ");
                __builder.OpenElement(45, "td");
                __builder.AddAttribute(46, "class", "right-align");
                __builder.AddAttribute(47, "style", "vertical-align: top;");
                __builder.OpenElement(48, "div");
                __builder.AddAttribute(49, "style", "margin-top: 10px;");
                __builder.OpenComponent<NavLink>(50);
                __builder.AddComponentParameter(51, "href", "#");
                // The reply link's onclick hands NavigateToReply the precomputed parent id and
                // recipient string for this message.
                __builder.AddComponentParameter(52, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => NavigateToReply(messenger.Id, parentId, replyMesssageReceiversString)));
                __builder.AddAttribute(53, "ChildContent", new RenderFragment((RenderTreeBuilder __builder2) =>
                {
                    __builder2.OpenElement(54, "input");
                    __builder2.AddAttribute(55, "type", "button");
                    __builder2.AddAttribute(56, "class", "rply-icon");
                    __builder2.AddAttribute(57, "id", "reply-button-" + messenger.Id.ToString());
                    __builder2.AddAttribute(58, "data-id", messenger.Id);
                    __builder2.AddAttribute(59, "value");
                    __builder2.AddAttribute(60, "name", "reply-button");
                    __builder2.CloseElement();
                }));
                __builder.CloseComponent();
                if (showDelete)
                {
                    __builder.OpenElement(61, "input");
                    __builder.AddAttribute(62, "type", "button");
                    __builder.AddAttribute(63, "name", "delete-button");
                    __builder.AddAttribute(64, "class", "dlt-icon");
                    __builder.AddAttribute(65, "value", "");
                    __builder.AddAttribute(66, "data-id", messenger.Id);
                    // Stopping propagation keeps a delete click from bubbling to the tbody's
                    // onclick, which would otherwise also try to view the message.
                    __builder.AddEventStopPropagationAttribute(67, "onclick", true);
                    __builder.AddAttribute<MouseEventArgs>(68, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await DeleteMessageById(messenger.Id, parentId, ViewSecMsgrViewModel.Messenger.SecMessengerFilterTab)));
                    __builder.AddAttribute(69, "style", "background-color: transparent; border: none;");
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                __builder.AddMarkupContent(70, "\r\n                                    ");
                __builder.OpenElement(71, "label");
                __builder.AddAttribute(72, "class", "right-align grey-clr");
                __builder.AddAttribute(73, "style", "font-size: 12px; font-weight: 600; padding-top: 5px;");
                // CreatedUtc is converted to local time before formatting.
                __builder.AddContent(74, SecMessengerUtility.ToDateString(messenger.CreatedUtc.ToLocalTime()));
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(75, "\r\n                            ");
                __builder.OpenElement(76, "tr");
                __builder.OpenElement(77, "td");
                __builder.AddAttribute(78, "class", "visiblity-text fnt-small");
                __builder.AddAttribute(79, "colspan", "2");
                // A VisibleUntil of DateTime.MaxValue leaves the cell empty. Any other value is
                // shown in local time after the "Visible until" label.
                if (messenger.Message.VisibleUntil != DateTime.MaxValue)
                {
                    __builder.AddMarkupContent(80, "<span>Visible until:</span>\r\n                                        ");
                    __builder.OpenElement(81, "span");
                    __builder.AddAttribute(82, "class");
                    __builder.AddContent(83, SecMessengerUtility.ToDateString(messenger.Message.VisibleUntil.ToLocalTime()));
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(84, "\r\n                    ");
                __builder.OpenElement(85, "div");
                __builder.AddAttribute(86, "class", "text-msg message-content");
                __builder.AddAttribute(87, "id", "secured-messenger-view-" + messenger.Id.ToString());
                __builder.AddAttribute(88, "style", loadingClass);
                // The textarea exists only for non-null text. Empty text still renders it, but the
                // container's style computed above hides it.
                if (messenger.Message.TheMessage != null)
                {
                    __builder.OpenElement(89, "textarea");
                    __builder.AddAttribute(90, "name", "encryptedMessage");
                    __builder.AddAttribute(91, "id", "secured-mess-body");
                    __builder.AddAttribute(92, "maxlength", "100000");
                    __builder.AddAttribute(93, "readonly");
                    __builder.AddAttribute(94, "autofocus");
                    __builder.AddAttribute(95, "value", BindConverter.FormatValue(messenger.Message.TheMessage));
                    __builder.AddAttribute(96, "onchange", EventCallback.Factory.CreateBinder(this, __value => messenger.Message.TheMessage = __value, messenger.Message.TheMessage));
                    __builder.SetUpdatesAttributeName("value");
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                // While ShowLoadingWheel is set for a message, a decrypting notice appears next to
                // its text container.
                if (messenger.ShowLoadingWheel)
                {
                    __builder.OpenElement(97, "div");
                    __builder.AddAttribute(98, "class", "text-msg message-content messager-loading");
                    __builder.AddAttribute(99, "id", "messenger-view-loading-section-" + messenger.Id.ToString());
                    __builder.OpenElement(100, "span");
                    __builder.AddContent(101, CyveZo.Content.Resource.ProgressIndicatorDecryptingMessage);
                    __builder.CloseElement();
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                __builder.CloseElement();
                i++;
            }
            __builder.CloseElement();
        }
    }
    #pragma warning restore 1998
    protected override void OnInitialized()
    {
        ViewSecMsgrViewModel.OnUpdateViewState += UpdatePageState;

    }
    public void Dispose()
    {
        ViewSecMsgrViewModel.OnUpdateViewState -= UpdatePageState;
    }
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        try
        {
            if (firstRender == true)
            {
                
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
    }
    /// <summary>
    /// Raised by the view model, possibly off the renderer thread. InvokeAsync schedules the
    /// re-render on the dispatcher, and the returned task is not awaited.
    /// </summary>
    private void UpdatePageState()
    {
        InvokeAsync(() =>
        {
            StateHasChanged();
        });
    }


    #region Navigation 
    /// <summary>
    /// ReplyMessage is called before navigating, so the reply context is already in the view model
    /// when the route changes. A forceLoad of false keeps the navigation inside the running app.
    /// </summary>
    private void NavigateToReply(Guid messageId, Guid parentId, string recipients)
    {
        ViewSecMsgrViewModel.ReplyMessage(messageId, parentId, recipients);
        NavigationManager.NavigateTo("/newmessagemobile", false);
    }

    /// <summary>
    /// Navigation back to the list happens only after the delete task completes. If the delete
    /// throws, the exception propagates and the navigation is skipped.
    /// </summary>
    private async Task DeleteMessageById(Guid messengerId, Guid parentId, SecureMsgrFilterTab secMessengerFilterTab)
    {
        await ViewSecMsgrViewModel.DeleteMessageById(messengerId, parentId, secMessengerFilterTab);
        NavigationManager.NavigateTo("/securedmessenger",false);

    }
    #endregion 

}
