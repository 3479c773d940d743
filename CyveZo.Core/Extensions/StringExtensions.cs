using System;
using System.Globalization;
using System.Linq;
using CyveZo.Abstractions;
using CyveZo.Core.IO;
using CyveZo.Core.UI;

namespace CyveZo.Core.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Formats with the invariant culture, for text that is not shown to the user.
        /// </summary>
        public static string InvariantFormat(this string format, params object?[] args)
        {
            return string.Format(CultureInfo.InvariantCulture, format, args);
        }

        /// <summary>
        /// Formats a link: a Uri argument goes in as it is, as the start of the link; every other
        /// argument is escaped as a value of the query.
        /// </summary>
        public static string QueryFormat(this string format, params object?[] args)
        {
            object?[] escaped = args.Select(a => a is Uri ? (object?)a.ToString() : Uri.EscapeDataString(Convert.ToString(a, CultureInfo.InvariantCulture) ?? string.Empty)).ToArray();
            return string.Format(CultureInfo.InvariantCulture, format, escaped);
        }

        /// <summary>
        /// A log message as one line: white space trimmed, ending with a single line end.
        /// </summary>
        public static string TrimLogMessage(this string message)
        {
            return message.Trim() + Environment.NewLine;
        }

        /// <summary>
        /// The folder that the environment variable of this name holds, or null when it is not set.
        /// </summary>
        public static IDataContainer? FolderFromEnvironment(this string name)
        {
            string? path = Environment.GetEnvironmentVariable(name);
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }
            return TypeResolve.New<IDataContainer>(path);
        }

        /// <summary>
        /// True when the text is an e-mail address, as the platform's <see cref="IEmailParser"/>
        /// tells.
        /// </summary>
        public static bool IsValidEmail(this string email)
        {
            return TypeResolve.New<IEmailParser>().TryParse(email, out string _);
        }
    }
}
