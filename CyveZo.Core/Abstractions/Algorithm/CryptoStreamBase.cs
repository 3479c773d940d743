using System.IO;
using System.Security.Cryptography;

namespace CyveZo.Abstractions.Algorithm
{
    /// <summary>
    /// A stream that passes its data through a transform on the way to or from an inner stream.
    /// It is created empty and is given its stream and transform by <see cref="Initialize"/>.
    /// </summary>
    public abstract class CryptoStreamBase : Stream
    {
        /// <summary>
        /// Sets the inner stream, the transform and the direction, and returns this stream.
        /// </summary>
        public abstract CryptoStreamBase Initialize(Stream stream, ICryptoTransform transform, CryptoStreamMode mode);

        /// <summary>
        /// Writes the last, padded, block to the inner stream.
        /// </summary>
        public abstract void FlushFinalBlock();
    }
}
