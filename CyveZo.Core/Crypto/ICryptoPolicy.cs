namespace CyveZo.Core.Crypto
{
    /// <summary>
    /// A policy of what encryption is offered, known by its name.
    /// </summary>
    public interface ICryptoPolicy
    {
        string Name { get; }
    }
}
