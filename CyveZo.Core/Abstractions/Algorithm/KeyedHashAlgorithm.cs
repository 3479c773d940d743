namespace CyveZo.Abstractions.Algorithm
{
    /// <summary>
    /// A hash algorithm with a key, such as an HMAC.
    /// </summary>
    public abstract class KeyedHashAlgorithm : HashAlgorithm
    {
        private readonly System.Security.Cryptography.KeyedHashAlgorithm _algorithm;

        protected KeyedHashAlgorithm(System.Security.Cryptography.KeyedHashAlgorithm algorithm)
            : base(algorithm)
        {
            _algorithm = algorithm;
        }

        public byte[] Key
        {
            get { return _algorithm.Key; }
            set { _algorithm.Key = value; }
        }
    }
}
