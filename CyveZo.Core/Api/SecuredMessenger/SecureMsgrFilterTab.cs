namespace CyveZo.Api.SecuredMessenger
{
    /// <summary>
    /// Which of the identity's secured messages to list.
    /// </summary>
    public enum SecureMsgrFilterTab
    {
        Inbox,
        Unread,
        Sent,
    }
}
