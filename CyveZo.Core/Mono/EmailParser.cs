using System.Net.Mail;
using CyveZo.Core.UI;

namespace CyveZo.Mono
{
    /// <summary>
    /// Parses e-mail addresses with System.Net.Mail. An address must be the whole text, and its
    /// host must have a dot.
    /// </summary>
    public class EmailParser : IEmailParser
    {
        public bool TryParse(string email, out string address)
        {
            address = string.Empty;
            string text = email?.Trim() ?? string.Empty;
            if (!MailAddress.TryCreate(text, out MailAddress? mail) || mail.Address != text || mail.Host.IndexOf('.') < 1)
            {
                return false;
            }
            address = mail.Address;
            return true;
        }
    }
}
