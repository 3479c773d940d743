namespace CyveZo.Abstractions.Algorithm
{
    /// <summary>
    /// Cryptographically strong random bytes.
    /// </summary>
    public abstract class RandomNumberGenerator
    {
        /// <summary>
        /// Fills the buffer with random bytes.
        /// </summary>
        public abstract void GetBytes(byte[] data);
    }
}
