using System;
using CyveZo.Abstractions;

namespace CyveZo.Core
{
    /// <summary>
    /// The system clock.
    /// </summary>
    public class Now : INow
    {
        public DateTime Utc
        {
            get { return DateTime.UtcNow; }
        }
    }
}
