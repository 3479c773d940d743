namespace CyveZo.App.Shared.Utility
{
    /// <summary>
    /// How a page or dialog was left.
    /// </summary>
    public enum DialogResult
    {
        None,
        OK,
        Ok = OK,
        Cancel,
        Canceled = Cancel,
        Yes,
        No,
        Back,
        Create,
    }
}
