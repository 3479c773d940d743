namespace CyveZo.App.Shared.Desktop.Services.Business;

/// <summary>User-facing failure from the Desktop Business Center service layer.</summary>
public sealed class BusinessCenterException : Exception
{
    /// <summary>
    /// The message is shown to the user, so it must not carry internal detail.
    /// </summary>
    public BusinessCenterException(string message, Exception? innerException = null) : base(message, innerException)
    {
    }
}
