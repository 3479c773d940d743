using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CyveZo.Core.Reader
{
    /// <summary>
    /// The clear header at the start of an encrypted file: the passphrase key block (salt,
    /// iteration count and the wrapped file key), a check value for a found file key, one key
    /// block per recipient and the IV of the encrypted part. The HMAC at the end of the file
    /// covers the header too, so no part of it can be changed unseen.
    /// </summary>
    public class CyveZoHeader
    {
        private static readonly byte[] _magic = Encoding.ASCII.GetBytes("CYVEZO");

        public const byte Version = 1;

        private const int MaxRecipients = 1000;

        private const int MaxKeyBlockLength = 8192;

        public int Iterations { get; set; }

        public byte[] Salt { get; set; } = Array.Empty<byte>();

        /// <summary>
        /// The file key wrapped with the key derived from the passphrase; empty when the file has
        /// no passphrase.
        /// </summary>
        public byte[] PassphraseKeyBlock { get; set; } = Array.Empty<byte>();

        public byte[] KeyCheck { get; set; } = Array.Empty<byte>();

        public List<RecipientKeyBlock> Recipients { get; } = new List<RecipientKeyBlock>();

        public byte[] IV { get; set; } = Array.Empty<byte>();

        public void Write(Stream stream)
        {
            using (BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8, leaveOpen: true))
            {
                writer.Write(_magic);
                writer.Write(Version);
                writer.Write(Iterations);
                WriteBlock(writer, Salt);
                WriteBlock(writer, PassphraseKeyBlock);
                WriteBlock(writer, KeyCheck);
                writer.Write(Recipients.Count);
                foreach (RecipientKeyBlock recipient in Recipients)
                {
                    writer.Write(recipient.Email);
                    writer.Write(recipient.Tag);
                    WriteBlock(writer, recipient.EncryptedKey);
                }
                WriteBlock(writer, IV);
            }
        }

        /// <summary>
        /// Reads a header, leaving the stream at the first byte after it.
        /// </summary>
        /// <exception cref="InvalidDataException">The stream does not start with a header of
        /// this version.</exception>
        public static CyveZoHeader Read(Stream stream)
        {
            using (BinaryReader reader = new BinaryReader(stream, Encoding.UTF8, leaveOpen: true))
            {
                try
                {
                    byte[] magic = reader.ReadBytes(_magic.Length);
                    if (!magic.AsSpan().SequenceEqual(_magic) || reader.ReadByte() != Version)
                    {
                        throw new InvalidDataException("Not an encrypted file of a known version.");
                    }
                    CyveZoHeader header = new CyveZoHeader
                    {
                        Iterations = reader.ReadInt32(),
                        Salt = ReadBlock(reader),
                        PassphraseKeyBlock = ReadBlock(reader),
                        KeyCheck = ReadBlock(reader),
                    };
                    int count = reader.ReadInt32();
                    if (count < 0 || count > MaxRecipients)
                    {
                        throw new InvalidDataException("Bad recipient count.");
                    }
                    for (int i = 0; i < count; ++i)
                    {
                        header.Recipients.Add(new RecipientKeyBlock(reader.ReadString(), reader.ReadString(), ReadBlock(reader)));
                    }
                    header.IV = ReadBlock(reader);
                    return header;
                }
                catch (EndOfStreamException ex)
                {
                    throw new InvalidDataException("The header is cut short.", ex);
                }
            }
        }

        public static bool IsCyveZoHeader(Stream stream)
        {
            byte[] magic = new byte[_magic.Length];
            return stream.ReadAtLeast(magic, magic.Length, throwOnEndOfStream: false) == magic.Length && magic.AsSpan().SequenceEqual(_magic);
        }

        private static void WriteBlock(BinaryWriter writer, byte[] block)
        {
            writer.Write(block.Length);
            writer.Write(block);
        }

        private static byte[] ReadBlock(BinaryReader reader)
        {
            int length = reader.ReadInt32();
            if (length < 0 || length > MaxKeyBlockLength)
            {
                throw new InvalidDataException("Bad block length.");
            }
            byte[] block = reader.ReadBytes(length);
            if (block.Length != length)
            {
                throw new EndOfStreamException();
            }
            return block;
        }
    }

    /// <summary>
    /// The file key encrypted with one recipient's public key.
    /// </summary>
    public class RecipientKeyBlock
    {
        public RecipientKeyBlock(string email, string tag, byte[] encryptedKey)
        {
            Email = email;
            Tag = tag;
            EncryptedKey = encryptedKey;
        }

        public string Email { get; }

        /// <summary>
        /// The tag of the public key the file key was encrypted with.
        /// </summary>
        public string Tag { get; }

        public byte[] EncryptedKey { get; }
    }
}
