namespace CyveZo.Core.Crypto.Asymmetric
{
    public interface IAsymmetricPublicKey
    {
        /// <summary>
        /// A short fingerprint of the key, used in file names and to match key blocks.
        /// </summary>
        string Tag { get; }

        /// <summary>
        /// Encrypts a short buffer, such as a file key, so that only the private key can read it.
        /// </summary>
        byte[] Transform(byte[] buffer);

        /// <summary>
        /// The key as PEM text.
        /// </summary>
        string ToString();
    }

    public interface IAsymmetricPrivateKey
    {
        /// <summary>
        /// Decrypts a buffer made by the matching public key, or returns null when this key does
        /// not fit it.
        /// </summary>
        byte[]? Transform(byte[] buffer);

        /// <summary>
        /// The key as PEM text.
        /// </summary>
        string ToString();
    }

    public interface IAsymmetricKeyPair
    {
        IAsymmetricPublicKey PublicKey { get; }

        IAsymmetricPrivateKey PrivateKey { get; }
    }
}
