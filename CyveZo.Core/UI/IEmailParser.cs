namespace CyveZo.Core.UI
{
    /// <summary>
    /// Tells whether a text is an e-mail address, as the platform understands one.
    /// </summary>
    public interface IEmailParser
    {
        /// <summary>
        /// True when the text is an e-mail address, which is then given without a display name.
        /// </summary>
        bool TryParse(string email, out string address);
    }
}
