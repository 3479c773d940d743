namespace CyveZo.Core.Ipc
{
    /// <summary>
    /// What another start of the application asks the running one to do.
    /// </summary>
    public enum CommandVerb
    {
        Unknown,
        Start,
        NotifyIconStart,
        Encrypt,
        Decrypt,
        Open,
        Wipe,
        Rename,
        GoOffline,
        Logoff,
        SignUp,
        About,
        Stop,
    }
}
