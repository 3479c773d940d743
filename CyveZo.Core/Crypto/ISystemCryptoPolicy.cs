namespace CyveZo.Core.Crypto
{
    /// <summary>
    /// The crypto policies a build of the system offers, one for each kind of licence. A policy's
    /// name is the name of the member that gives it.
    /// </summary>
    public interface ISystemCryptoPolicy
    {
        ICryptoPolicy Free { get; }

        ICryptoPolicy Premium { get; }
    }
}
