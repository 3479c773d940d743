using System;

namespace CyveZo.Core.Runtime
{
    /// <summary>
    /// The version of the application, as the platform's package names it.
    /// </summary>
    public interface IVersion
    {
        Version Current { get; }
    }
}
