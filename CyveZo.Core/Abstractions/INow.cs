using System;

namespace CyveZo.Abstractions
{
    /// <summary>
    /// The current time, replaceable where a fixed clock is needed.
    /// </summary>
    public interface INow
    {
        DateTime Utc { get; }
    }
}
