using System;

namespace CyveZo.Api.Model
{
    /// <summary>
    /// The second factors enabled for an account; several may be set at once.
    /// </summary>
    [Flags]
    public enum MultiFactorAuthType
    {
        None = 0,
        Authenticator = 1,
        Email = 2,
        Sms = 4,
    }
}
