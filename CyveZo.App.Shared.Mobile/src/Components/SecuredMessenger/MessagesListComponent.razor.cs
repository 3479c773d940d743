/*
 * Renders the mobile message list. When there are no messages it shows a placeholder label.
 * Otherwise it renders one MessagesComponent per message and passes each the active filter tab and
 * a callback that forwards the row's long press to OnChildLongPress.
 */
using CyveZo.Api.SecuredMessenger;
using CyveZo.Core.SecuredMessenger;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Collections.Generic;
using System.Linq;

namespace CyveZo.App.Shared.Mobile.Components.SecuredMessenger
{
    public class MessagesListComponent : ComponentBase
    {
        [Parameter]
        public IEnumerable<SecuredMessage>? Messages { get; set; }

        [Parameter]
        public SecureMsgrFilterTab SecMessengerFilterTab {get; set; }

        [Parameter]
        public EventCallback OnChildLongPress { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "inbox-section");
            builder.AddAttribute(2, "id", "load-message-list");
            // A null and an empty sequence both show the placeholder.
            if (Messages == null || !Messages.Any())
            {
                builder.AddMarkupContent(3, "<label class=\"center-column\" id=\"noMoreNewMessagesText\" style=\"margin: 10% 20%;\">(No messages found.)</label>");
            }
            else
            {
                foreach (SecuredMessage message in Messages)
                {
                    // Every row uses the same sequence number and no key, so on re-render rows are
                    // matched to messages by position.
                    builder.OpenComponent<MessagesComponent>(4);
                    builder.AddComponentParameter(5, "Model", message);
                    builder.AddComponentParameter(6, "SecMessengerFilterTab", SecMessengerFilterTab);
                    // OnChildLongPress is wrapped in a new callback owned by this component before
                    // it is handed to each row.
                    builder.AddComponentParameter(7, "OnLongPress", EventCallback.Factory.Create(this, OnChildLongPress));
                    builder.CloseComponent();
                }
            }
            builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
        }
    }
}
