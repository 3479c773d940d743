using System;

namespace CyveZo.Common
{
    /// <summary>
    /// What a newer version mends, as far as it makes updating urgent.
    /// </summary>
    [Flags]
    public enum UpdateLevels
    {
        None = 0,
        Reliability = 1,
        Security = 2,
    }
}
