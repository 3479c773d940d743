/*
 * Tests CyveZoFile encryption on byte arrays. It covers a passphrase round trip that keeps only
 * the file name, refusal of a wrong passphrase, detection of a flipped byte, opening by a
 * recipient's private key, and re-encryption of new content that still opens for that recipient.
 * No fixture is used; each test makes its own CyveZoFile and identities.
 */
using System;
using System.IO;
using System.Text;
using CyveZo.Core;
using CyveZo.Core.Crypto;
using CyveZo.Core.Crypto.Asymmetric;
using CyveZo.Core.Service;
using CyveZo.Core.UI;
using Xunit;

namespace CyveZo.Tests.Core.Crypto
{
    public class CyveZoFileTests
    {
        private static readonly byte[] _clear = Encoding.UTF8.GetBytes("The quick brown fox jumps over the lazy dog, twice or more.");

        [Fact]
        public void EncryptedWithPassphraseDecryptsBackWithNameKept()
        {
            CyveZoFile file = new CyveZoFile();
            // The path has folders, but only the name notes.txt is stored and returned on
            // decryption.
            byte[] encrypted = file.Encrypt(_clear, "/some/folder/notes.txt", new LogOnIdentity(new Passphrase("correct horse")));

            byte[] decrypted = file.Decrypt(encrypted, new LogOnIdentity(new Passphrase("correct horse")), out string name);

            Assert.Equal(_clear, decrypted);
            Assert.Equal("notes.txt", name);
            // The name's plain UTF-8 bytes appear nowhere in the output, so the name is stored
            // encrypted.
            Assert.Equal(-1, encrypted.AsSpan().IndexOf(Encoding.UTF8.GetBytes("notes.txt")));
        }

        [Fact]
        public void WrongPassphraseIsRefused()
        {
            CyveZoFile file = new CyveZoFile();
            byte[] encrypted = file.Encrypt(_clear, "notes.txt", new LogOnIdentity(new Passphrase("correct horse")));

            FileOperationException ex = Assert.Throws<FileOperationException>(() => file.Decrypt(encrypted, new LogOnIdentity(new Passphrase("wrong horse")), out _));

            // A wrong passphrase gives InvalidKey, which is distinct from the DataError of the
            // next test.
            Assert.Equal(ErrorStatus.InvalidKey, ex.ErrorStatus);
        }

        [Fact]
        public void ChangedByteIsDetected()
        {
            CyveZoFile file = new CyveZoFile();
            byte[] encrypted = file.Encrypt(_clear, "notes.txt", new LogOnIdentity(new Passphrase("correct horse")));
            // Flips the lowest bit of the byte 80 from the end. The right passphrase still opens
            // the file, so the failure is reported as DataError rather than InvalidKey.
            encrypted[encrypted.Length - 80] ^= 1;

            FileOperationException ex = Assert.Throws<FileOperationException>(() => file.Decrypt(encrypted, new LogOnIdentity(new Passphrase("correct horse")), out _));

            Assert.Equal(ErrorStatus.DataError, ex.ErrorStatus);
        }

        [Fact]
        public void SharedRecipientOpensWithPrivateKeyAndOthersDoNot()
        {
            IAsymmetricFactory factory = new BouncyCastleAsymmetricFactory();
            UserKeyPair recipient = new UserKeyPair(EmailAddress.Parse("bob@example.com"), DateTime.UtcNow, factory.CreateKeyPair(1024));
            UserKeyPair stranger = new UserKeyPair(EmailAddress.Parse("eve@example.com"), DateTime.UtcNow, factory.CreateKeyPair(1024));
            CyveZoFile file = new CyveZoFile();
            // The sender encrypts with a passphrase and adds one public key, so the file opens
            // with either.
            byte[] encrypted = file.Encrypt(_clear, "notes.txt", new LogOnIdentity(new Passphrase("alice's")), new[] { new UserPublicKey(recipient.UserEmail, recipient.KeyPair.PublicKey) });

            // The recipient opens it with an identity that holds only their key pair and an empty
            // passphrase.
            byte[] decrypted = file.Decrypt(encrypted, new LogOnIdentity(new[] { recipient }, Passphrase.Empty), out _);

            Assert.Equal(_clear, decrypted);
            // A key pair that was not added as a recipient cannot open the file.
            Assert.Throws<FileOperationException>(() => file.Decrypt(encrypted, new LogOnIdentity(new[] { stranger }, Passphrase.Empty), out _));
        }

        [Fact]
        public void ChangedContentEncryptedBackStillOpensForRecipient()
        {
            UserKeyPair recipient = new UserKeyPair(EmailAddress.Parse("bob@example.com"), DateTime.UtcNow, new BouncyCastleAsymmetricFactory().CreateKeyPair(1024));
            CyveZoFile file = new CyveZoFile();
            byte[] encrypted = file.Encrypt(_clear, "notes.txt", new LogOnIdentity(new Passphrase("alice's")), new[] { new UserPublicKey(recipient.UserEmail, recipient.KeyPair.PublicKey) });
            using MemoryStream changed = new MemoryStream();

            // ReEncrypt reads the old file from the first stream, takes the new clear content from
            // the second and writes to the third, using only the sender's passphrase. The
            // decryption below shows the recipient still opens the result.
            file.ReEncrypt(new MemoryStream(encrypted), new MemoryStream(new byte[] { 1, 2, 3 }), changed, "notes.txt", new LogOnIdentity(new Passphrase("alice's")));

            Assert.Equal(new byte[] { 1, 2, 3 }, file.Decrypt(changed.ToArray(), new LogOnIdentity(new[] { recipient }, Passphrase.Empty), out _));
        }
    }
}
