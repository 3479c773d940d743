/*
 * Encrypt builds a clear header and writes it through a stream that feeds an HMAC, followed by the
 * AES-CBC ciphertext of a 4-byte name length, the UTF-8 name and the content, and then appends the
 * 64-byte HMAC. The content key, the HMAC key and a 16-byte check value kept in the header are all
 * derived from the random file key with HMAC-SHA256 and a purpose label. OpenFileKey tries the
 * passphrase, then each matching private key, and accepts the candidate whose check value matches.
 * Decrypt and ReEncrypt then check the whole file's HMAC before decrypting or reusing anything,
 * and every call zeroes the file key when it ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.IO;
using CyveZo.Core.Reader;
using CyveZo.Core.Service;
using CyveZo.Core.UI;

namespace CyveZo.Core
{
    /// <summary>
    /// The encrypted file format. A random 256-bit file key encrypts, with AES-256 in CBC mode,
    /// the original file name followed by the content. The file key is kept wrapped with a key
    /// derived from the passphrase (PBKDF2 over SHA-256), and once more for each recipient with
    /// that recipient's public key. An HMAC-SHA512 over the whole file, keyed from the file key,
    /// ends the file, so a changed byte is found before anything is decrypted.
    /// </summary>
    public class CyveZoFile
    {
        public const string Extension = ".axx";

        /// <summary>
        /// Names this format's algorithm (AES-256 with an HMAC-SHA512) among those a file may be
        /// encrypted with.
        /// </summary>
        public static readonly Guid CryptoId = new Guid("6c0e1f3a-58b2-4d0e-9a53-2d1b7f4c9e10");

        /// <summary>
        /// Written into each new header; opening uses the count stored in the header, so files made
        /// with another count still open.
        /// </summary>
        public const int Iterations = 100000;

        /// <summary>
        /// 32 bytes, the AES-256 key size and the output size of the HMAC-SHA256 that derives every
        /// subkey.
        /// </summary>
        private const int KeyLength = 32;

        private const int HmacLength = 64;

        /// <summary>
        /// The name an encrypted file gets beside its original: "report.pdf" becomes
        /// "report-pdf.axx" in the same folder.
        /// </summary>
        public static string MakeCyveZoFileName(string fullName)
        {
            // A bare name gives an empty folder, so the result is a bare name too. "notes" with no
            // extension becomes "notes.axx", and "a.tar.gz" becomes "a.tar-gz.axx", as only the
            // last extension is folded in.
            string folder = Path.GetDirectoryName(fullName) ?? string.Empty;
            string extension = Path.GetExtension(fullName);
            string name = Path.GetFileNameWithoutExtension(fullName);
            if (extension.Length > 0)
            {
                name += "-" + extension.Substring(1);
            }
            return Path.Combine(folder, name + Extension);
        }

        public static string MakeCyveZoFileName(IDataStore fileInfo)
        {
            return MakeCyveZoFileName(fileInfo.FullName);
        }

        /// <summary>
        /// Encrypts for the identity's passphrase (unless empty), for the public keys of its key
        /// pairs and for each recipient.
        /// </summary>
        public void Encrypt(Stream clearIn, Stream encryptedOut, string originalFileName, LogOnIdentity identity, IEnumerable<UserPublicKey>? recipients = null)
        {
            // Own key pairs come first, then recipients; grouping by tag keeps the first key of
            // each tag, so a recipient whose key is also the identity's gets one block, under the
            // identity's email.
            List<(EmailAddress Email, IAsymmetricPublicKey Key)> publicKeys = identity.UserKeyPairs.Select(k => (k.UserEmail, k.KeyPair.PublicKey))
                .Concat((recipients ?? Enumerable.Empty<UserPublicKey>()).Select(r => (r.Email, r.PublicKey)))
                .GroupBy(k => k.Item2.Tag).Select(g => g.First()).ToList();
            if (identity.Passphrase == Passphrase.Empty && publicKeys.Count == 0)
            {
                throw new ArgumentException("Neither a passphrase nor a public key to encrypt with.", nameof(identity));
            }

            // A new random file key for every file; the finally zeroes it even when writing
            // throws.
            byte[] fileKey = RandomNumberGenerator.GetBytes(KeyLength);
            try
            {
                // The 16-byte salt feeds PBKDF2 and the 16-byte IV starts CBC; both are random for
                // each file.
                CyveZoHeader header = new CyveZoHeader
                {
                    Iterations = Iterations,
                    Salt = RandomNumberGenerator.GetBytes(16),
                    KeyCheck = KeyCheck(fileKey),
                    IV = RandomNumberGenerator.GetBytes(16),
                };
                if (identity.Passphrase != Passphrase.Empty)
                {
                    using (Aes aes = PassphraseAes(identity.Passphrase, header))
                    {
                        // The 32-byte file key is two AES blocks, so ECB without padding wraps it
                        // into exactly 32 bytes, the length OpenFileKey requires.
                        header.PassphraseKeyBlock = aes.EncryptEcb(fileKey, PaddingMode.None);
                    }
                }
                foreach ((EmailAddress email, IAsymmetricPublicKey key) in publicKeys)
                {
                    // Each block keeps the email, the key's tag for finding it again, and the file
                    // key under RSA-OAEP.
                    header.Recipients.Add(new RecipientKeyBlock(email.Address, key.Tag, key.Transform(fileKey)));
                }

                Write(header, fileKey, originalFileName, clearIn, encryptedOut);
            }
            finally
            {
                CryptographicOperations.ZeroMemory(fileKey);
            }
        }

        public byte[] Encrypt(byte[] clear, string originalFileName, LogOnIdentity identity, IEnumerable<UserPublicKey>? recipients = null)
        {
            using (MemoryStream clearIn = new MemoryStream(clear, writable: false))
            using (MemoryStream encryptedOut = new MemoryStream())
            {
                Encrypt(clearIn, encryptedOut, originalFileName, identity, recipients);
                return encryptedOut.ToArray();
            }
        }

        /// <summary>
        /// Encrypts new content for the same passphrase and recipients as an earlier encrypted
        /// file, with its file key, which the identity must open; as when a decrypted file that
        /// was changed is encrypted again.
        /// </summary>
        public void ReEncrypt(Stream previousEncryptedIn, Stream clearIn, Stream encryptedOut, string originalFileName, LogOnIdentity identity)
        {
            // HmacMatches seeks, so a stream that cannot seek is copied into memory first.
            Stream source = previousEncryptedIn.CanSeek ? previousEncryptedIn : CopyToMemory(previousEncryptedIn);
            // The header may start past position 0; the HMAC covers everything from here up to the
            // last 64 bytes.
            long start = source.Position;
            byte[] fileKey = OpenFileKey(source, identity, out CyveZoHeader header);
            try
            {
                // Refuses a changed file before its key and recipients are carried over.
                if (!HmacMatches(source, start, fileKey))
                {
                    throw new FileOperationException("The encrypted file has been changed or damaged.", string.Empty, ErrorStatus.DataError);
                }
                // Salt, key check, passphrase block and recipient blocks stay as they were, so
                // whoever opened the old file opens the new one; only the IV changes, so the new
                // content is not encrypted under the old key and IV.
                header.IV = RandomNumberGenerator.GetBytes(16);
                Write(header, fileKey, originalFileName, clearIn, encryptedOut);
            }
            finally
            {
                CryptographicOperations.ZeroMemory(fileKey);
            }
        }

        private static void Write(CyveZoHeader header, byte[] fileKey, string originalFileName, Stream clearIn, Stream encryptedOut)
        {
            // The HMAC key is derived from the file key apart from the content key, so no key
            // serves both purposes.
            using (IncrementalHash hmac = IncrementalHash.CreateHMAC(HashAlgorithmName.SHA512, SubKey(fileKey, "hmac")))
            {
                HashingWriteStream hashed = new HashingWriteStream(encryptedOut, hmac);
                // The header goes through the hashing stream, so the HMAC covers it as well as the
                // ciphertext.
                header.Write(hashed);
                using (Aes aes = ContentAes(fileKey))
                using (CryptoStream crypto = new CryptoStream(hashed, aes.CreateEncryptor(aes.Key, header.IV), CryptoStreamMode.Write, leaveOpen: true))
                {
                    // Only the file name is stored, without its folders.
                    byte[] name = Encoding.UTF8.GetBytes(Path.GetFileName(originalFileName));
                    // The 4-byte length, in BitConverter's byte order, tells Decrypt where the
                    // name ends and the content begins.
                    crypto.Write(BitConverter.GetBytes(name.Length));
                    crypto.Write(name);
                    clearIn.CopyTo(crypto);
                    // Writes the last padded block now, so it passes through the hashing stream
                    // before the HMAC is taken.
                    crypto.FlushFinalBlock();
                }
                // Written straight to the output, not through the hashing stream, so the HMAC does
                // not cover itself.
                encryptedOut.Write(hmac.GetHashAndReset());
            }
        }

        /// <summary>
        /// Decrypts with the identity's passphrase or with one of its private keys, and returns
        /// the original file name kept inside.
        /// </summary>
        /// <exception cref="FileOperationException">With <see cref="ErrorStatus.InvalidKey"/>
        /// when the identity opens nothing, or <see cref="ErrorStatus.DataError"/> when the file
        /// is not encrypted or was changed; nothing is written then.</exception>
        public string Decrypt(Stream encryptedIn, Stream clearOut, LogOnIdentity identity)
        {
            // As in ReEncrypt, a stream that cannot seek is copied to memory, since the HMAC check
            // seeks back to the header.
            Stream source = encryptedIn.CanSeek ? encryptedIn : CopyToMemory(encryptedIn);
            long start = source.Position;
            byte[] fileKey = OpenFileKey(source, identity, out CyveZoHeader header);
            try
            {
                long contentStart = source.Position;
                // Everything between the header and the final 64 bytes is ciphertext: a 1000-byte
                // file with a 200-byte header has 1000 - 200 - 64 = 736 bytes, 46 AES blocks.
                long contentLength = source.Length - contentStart - HmacLength;
                // PKCS7 padding always gives at least one 16-byte block, so anything shorter is a
                // cut file; the HMAC is checked over the whole file before any byte is decrypted,
                // so nothing is written for a changed file.
                if (contentLength < 16 || !HmacMatches(source, start, fileKey))
                {
                    throw new FileOperationException("The encrypted file has been changed or damaged.", string.Empty, ErrorStatus.DataError);
                }

                source.Position = contentStart;
                using (Aes aes = ContentAes(fileKey))
                using (CryptoStream crypto = new CryptoStream(new BoundedReadStream(source, contentLength), aes.CreateDecryptor(aes.Key, header.IV), CryptoStreamMode.Read))
                {
                    byte[] lengthBytes = new byte[4];
                    // The name length comes first, then that many name bytes; everything after
                    // them is the content.
                    crypto.ReadExactly(lengthBytes);
                    byte[] name = new byte[BitConverter.ToInt32(lengthBytes)];
                    crypto.ReadExactly(name);
                    crypto.CopyTo(clearOut);
                    return Encoding.UTF8.GetString(name);
                }
            }
            finally
            {
                CryptographicOperations.ZeroMemory(fileKey);
            }
        }

        public byte[] Decrypt(byte[] encrypted, LogOnIdentity identity, out string originalFileName)
        {
            using (MemoryStream encryptedIn = new MemoryStream(encrypted, writable: false))
            using (MemoryStream clearOut = new MemoryStream())
            {
                originalFileName = Decrypt(encryptedIn, clearOut, identity);
                return clearOut.ToArray();
            }
        }

        /// <summary>
        /// Tells whether the identity opens the file, reading the header only; a header that
        /// cannot be read throws FileOperationException with ErrorStatus.DataError.
        /// </summary>
        public bool CanOpen(Stream encryptedIn, LogOnIdentity identity)
        {
            try
            {
                // The key found is zeroed at once, since only finding it matters; the HMAC is not
                // checked, and the stream is left past the header.
                CryptographicOperations.ZeroMemory(OpenFileKey(encryptedIn, identity, out _));
                return true;
            }
            catch (FileOperationException ex) when (ex.ErrorStatus == ErrorStatus.InvalidKey)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the clear header, telling who the file is encrypted for.
        /// </summary>
        public CyveZoHeader ReadHeader(Stream encryptedIn)
        {
            try
            {
                return CyveZoHeader.Read(encryptedIn);
            }
            catch (InvalidDataException ex)
            {
                // Unreadable header data comes out as a FileOperationException with DataError, as
                // OpenFileKey reports it.
                throw new FileOperationException(ex.Message, string.Empty, ErrorStatus.DataError, ex);
            }
        }

        /// <summary>
        /// Tells whether the stream starts as an encrypted file does.
        /// </summary>
        public static bool IsCyveZoFile(Stream stream)
        {
            return CyveZoHeader.IsCyveZoHeader(stream);
        }

        private static byte[] OpenFileKey(Stream source, LogOnIdentity identity, out CyveZoHeader header)
        {
            try
            {
                header = CyveZoHeader.Read(source);
            }
            catch (InvalidDataException ex)
            {
                throw new FileOperationException(ex.Message, string.Empty, ErrorStatus.DataError, ex);
            }

            // The passphrase is tried only when the header holds a 32-byte block, the identity has
            // a passphrase and the iteration count is positive, as PBKDF2 requires.
            if (header.PassphraseKeyBlock.Length == KeyLength && identity.Passphrase != Passphrase.Empty && header.Iterations > 0)
            {
                byte[] candidate;
                using (Aes aes = PassphraseAes(identity.Passphrase, header))
                {
                    candidate = aes.DecryptEcb(header.PassphraseKeyBlock, PaddingMode.None);
                }
                // A wrong passphrase still decrypts to 32 bytes, so the key check, compared in
                // constant time, decides whether the candidate is the file key.
                if (CryptographicOperations.FixedTimeEquals(KeyCheck(candidate), header.KeyCheck))
                {
                    return candidate;
                }
            }
            foreach (UserKeyPair keyPair in identity.UserKeyPairs)
            {
                // Tags are short, so more than one block may match a key pair; each is tried until
                // one yields a 32-byte key that passes the check.
                foreach (RecipientKeyBlock block in header.Recipients.Where(r => r.Tag == keyPair.KeyPair.PublicKey.Tag))
                {
                    // Transform gives null rather than throwing for a block this private key did
                    // not encrypt.
                    byte[]? candidate = keyPair.KeyPair.PrivateKey.Transform(block.EncryptedKey);
                    if (candidate != null && candidate.Length == KeyLength && CryptographicOperations.FixedTimeEquals(KeyCheck(candidate), header.KeyCheck))
                    {
                        return candidate;
                    }
                }
            }
            throw new FileOperationException("No passphrase or key of this identity opens the file.", string.Empty, ErrorStatus.InvalidKey);
        }

        private static bool HmacMatches(Stream source, long start, byte[] fileKey)
        {
            // Everything from start up to the last 64 bytes is hashed, so the header is covered
            // too.
            long end = source.Length - HmacLength;
            source.Position = start;
            using (IncrementalHash hmac = IncrementalHash.CreateHMAC(HashAlgorithmName.SHA512, SubKey(fileKey, "hmac")))
            {
                // Reads in 80 KiB chunks: a 200,000-byte span takes reads of 81,920, 81,920 and
                // 36,160 bytes, and a stream that ends early returns false.
                byte[] buffer = new byte[81920];
                long left = end - start;
                while (left > 0)
                {
                    int read = source.Read(buffer, 0, (int)Math.Min(buffer.Length, left));
                    if (read == 0)
                    {
                        return false;
                    }
                    hmac.AppendData(buffer, 0, read);
                    left -= read;
                }
                byte[] stored = new byte[HmacLength];
                source.ReadExactly(stored);
                return CryptographicOperations.FixedTimeEquals(hmac.GetHashAndReset(), stored);
            }
        }

        private static Aes PassphraseAes(Passphrase passphrase, CyveZoHeader header)
        {
            Aes aes = Aes.Create();
            // PBKDF2 with the header's salt and iteration count, so the same passphrase gives a
            // different key on each file; each open attempt pays the full iteration count.
            aes.Key = Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(passphrase.Text), header.Salt, header.Iterations, HashAlgorithmName.SHA256, KeyLength);
            return aes;
        }

        private static Aes ContentAes(byte[] fileKey)
        {
            Aes aes = Aes.Create();
            aes.Key = SubKey(fileKey, "content");
            // CBC with PKCS7 padding, set here explicitly so the format does not rest on the
            // platform's defaults.
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }

        private static byte[] SubKey(byte[] fileKey, string purpose)
        {
            // HMAC-SHA256 keyed with the file key over an ASCII label such as "CyveZo content",
            // giving a 32-byte key for each purpose.
            return HMACSHA256.HashData(fileKey, Encoding.ASCII.GetBytes("CyveZo " + purpose));
        }

        private static byte[] KeyCheck(byte[] fileKey)
        {
            // The first 16 of the 32 derived bytes, stored in clear in the header to confirm a
            // candidate key.
            return SubKey(fileKey, "key check").AsSpan(0, 16).ToArray();
        }

        private static MemoryStream CopyToMemory(Stream stream)
        {
            MemoryStream memory = new MemoryStream();
            stream.CopyTo(memory);
            memory.Position = 0;
            return memory;
        }

        /// <summary>
        /// Passes writes on and feeds them to the HMAC.
        /// </summary>
        private class HashingWriteStream : Stream
        {
            private readonly Stream _inner;
            private readonly IncrementalHash _hash;

            public HashingWriteStream(Stream inner, IncrementalHash hash)
            {
                _inner = inner;
                _hash = hash;
            }

            /// <summary>
            /// The base Stream's span and single-byte writes funnel into this overload, so every
            /// byte written is hashed before it is passed on.
            /// </summary>
            public override void Write(byte[] buffer, int offset, int count)
            {
                _hash.AppendData(buffer, offset, count);
                _inner.Write(buffer, offset, count);
            }

            public override void Flush() => _inner.Flush();

            public override bool CanRead => false;

            public override bool CanSeek => false;

            public override bool CanWrite => true;

            public override long Length => throw new NotSupportedException();

            public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

            public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();

            public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();

            public override void SetLength(long value) => throw new NotSupportedException();
        }

        /// <summary>
        /// Reads no further than the given number of bytes, so the HMAC at the end is not taken as
        /// encrypted content.
        /// </summary>
        private class BoundedReadStream : Stream
        {
            private readonly Stream _inner;
            private long _left;

            public BoundedReadStream(Stream inner, long length)
            {
                _inner = inner;
                _left = length;
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                // Asks for no more than remains; once nothing remains it returns 0, which the
                // CryptoStream takes as the end of the ciphertext.
                int read = _inner.Read(buffer, offset, (int)Math.Min(count, _left));
                _left -= read;
                return read;
            }

            public override void Flush()
            {
            }

            public override bool CanRead => true;

            public override bool CanSeek => false;

            public override bool CanWrite => false;

            public override long Length => throw new NotSupportedException();

            public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

            public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();

            public override void SetLength(long value) => throw new NotSupportedException();

            public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        }
    }
}
