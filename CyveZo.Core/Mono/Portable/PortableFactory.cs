/*
 * Makes the CyveZo.Abstractions.Algorithm types from System.Security.Cryptography. Hashes and HMAC
 * are private subclasses that pass a newly created platform object to their base. Random bytes
 * come from the platform's cryptographic generator. The crypto stream is created empty and gets
 * its inner CryptoStream from Initialize; every other member forwards to that inner stream.
 */
using System.IO;
using System.Security.Cryptography;
using CyveZo.Core.Portable;
using Algorithm = CyveZo.Abstractions.Algorithm;

namespace CyveZo.Mono.Portable
{
    /// <summary>
    /// Creates the algorithms of CyveZo.Abstractions.Algorithm over System.Security.Cryptography.
    /// </summary>
    public class PortableFactory : IPortableFactory
    {
        /// <summary>
        /// Each call returns a new instance, so callers never share hash state.
        /// </summary>
        public static Algorithm.Sha1 SHA1Managed()
        {
            return new Sha1Algorithm();
        }

        public static Algorithm.Sha256 SHA256Managed()
        {
            return new Sha256Algorithm();
        }

        public static Algorithm.CyveZoHMACSHA1 CyveZoHMACSHA1()
        {
            return new HmacSha1Algorithm();
        }

        /// <summary>
        /// An empty crypto stream, to be set up by its Initialize.
        /// </summary>
        public static Algorithm.CryptoStreamBase CryptoStream()
        {
            return new CryptoStreamAlgorithm();
        }

        public static Algorithm.RandomNumberGenerator RandomNumberGenerator()
        {
            return new RandomNumberGeneratorAlgorithm();
        }

        private sealed class Sha1Algorithm : Algorithm.Sha1
        {
            public Sha1Algorithm()
                : base(SHA1.Create())
            {
            }
        }

        private sealed class Sha256Algorithm : Algorithm.Sha256
        {
            public Sha256Algorithm()
                : base(SHA256.Create())
            {
            }
        }

        private sealed class HmacSha1Algorithm : Algorithm.CyveZoHMACSHA1
        {
            public HmacSha1Algorithm()
                : base(new HMACSHA1())
            {
            }
        }

        private sealed class RandomNumberGeneratorAlgorithm : Algorithm.RandomNumberGenerator
        {
            public override void GetBytes(byte[] data)
            {
                // Fills the whole array with cryptographic random bytes. An empty array is left as
                // it is.
                System.Security.Cryptography.RandomNumberGenerator.Fill(data);
            }
        }

        private sealed class CryptoStreamAlgorithm : Algorithm.CryptoStreamBase
        {
            private CryptoStream? _stream;

            private CryptoStream Inner
            {
                // Every member but CanSeek and Dispose goes through here, so using the stream
                // before Initialize throws InvalidOperationException.
                get { return _stream ?? throw new System.InvalidOperationException("The crypto stream is not initialized."); }
            }

            public override Algorithm.CryptoStreamBase Initialize(Stream stream, ICryptoTransform transform, CryptoStreamMode mode)
            {
                _stream = new CryptoStream(stream, transform, mode);
                // Returns itself so creation and setup can be chained:
                // CryptoStream().Initialize(s, t, mode).
                return this;
            }

            public override void FlushFinalBlock()
            {
                // In write mode, this writes the padded last block. Data written after it fails,
                // and calling it twice throws.
                Inner.FlushFinalBlock();
            }

            public override bool CanRead => Inner.CanRead;

            /// <summary>
            /// A CryptoStream cannot seek. Length, a read of Position, Seek and SetLength throw
            /// NotSupportedException from the inner stream.
            /// </summary>
            public override bool CanSeek => false;

            public override bool CanWrite => Inner.CanWrite;

            public override long Length => Inner.Length;

            public override long Position
            {
                get { return Inner.Position; }
                set { Inner.Position = value; }
            }

            public override void Flush()
            {
                Inner.Flush();
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                return Inner.Read(buffer, offset, count);
            }

            public override long Seek(long offset, SeekOrigin origin)
            {
                return Inner.Seek(offset, origin);
            }

            public override void SetLength(long value)
            {
                Inner.SetLength(value);
            }

            public override void Write(byte[] buffer, int offset, int count)
            {
                Inner.Write(buffer, offset, count);
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    // Disposing the inner CryptoStream flushes a final block not yet written and
                    // also disposes the stream it wraps.
                    _stream?.Dispose();
                }
                base.Dispose(disposing);
            }
        }
    }
}
