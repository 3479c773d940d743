using System;

namespace CyveZo.Core.Services
{
    /// <summary>
    /// One entry of a business's security activity: when, who, what, in which group, to whom.
    /// </summary>
    public class SecurityEvent
    {
        public DateTime OccurredUtc { get; set; }

        public string Actor { get; set; } = string.Empty;

        public string Action { get; set; } = string.Empty;

        public string Group { get; set; } = string.Empty;

        public string Target { get; set; } = string.Empty;
    }
}
