namespace CyveZo.App.Shared.Utility
{
    /// <summary>
    /// The file action a screen offers.
    /// </summary>
    public enum FileOperationOption
    {
        None,
        Encrypt,
        Decrypt,
        Open,
        ShareKey,
        ShareKeys,
    }
}
