/*
 * Creates RSA key pairs and reads keys from PEM text, wrapping BouncyCastle key parameters in
 * types that encrypt or decrypt one buffer with OAEP. Public keys carry a short tag taken from a
 * hash of their encoded form, which lets an encrypted file name a recipient key without holding
 * the whole key. GetSerializers gives Json.NET converters that write each key as its PEM text and
 * a pair as an object with both, reading them back through this factory's methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace CyveZo.Core.Crypto.Asymmetric
{
    /// <summary>
    /// RSA keys through BouncyCastle. Buffers are encrypted with OAEP padding over SHA-256, and
    /// keys are written as PEM.
    /// </summary>
    public class BouncyCastleAsymmetricFactory : IAsymmetricFactory
    {
        public IAsymmetricKeyPair CreateKeyPair(int bits)
        {
            RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
            // 0x10001 is the usual public exponent 65537, 100 is the prime certainty passed to the
            // generator, and bits is the modulus size, such as 2048.
            generator.Init(new RsaKeyGenerationParameters(BigInteger.ValueOf(0x10001), new SecureRandom(), bits, 100));
            AsymmetricCipherKeyPair pair = generator.GenerateKeyPair();
            // Both halves from the RSA generator are RsaKeyParameters, so these casts hold.
            return new BouncyCastleKeyPair(new BouncyCastlePublicKey((RsaKeyParameters)pair.Public), new BouncyCastlePrivateKey((RsaKeyParameters)pair.Private));
        }

        public IAsymmetricPublicKey CreatePublicKey(string pem)
        {
            // A PEM holding anything other than an RSA public key fails the cast with
            // InvalidCastException.
            return new BouncyCastlePublicKey((RsaKeyParameters)ReadPem(pem));
        }

        public IAsymmetricPrivateKey CreatePrivateKey(string pem)
        {
            object key = ReadPem(pem);
            // A traditional RSA private key PEM reads as a whole key pair, from which only the
            // private half is kept; a PKCS#8 key reads as the private key alone.
            return new BouncyCastlePrivateKey((RsaKeyParameters)(key is AsymmetricCipherKeyPair pair ? pair.Private : key));
        }

        public IEnumerable<JsonConverter> GetSerializers()
        {
            return new JsonConverter[] { new PublicKeyConverter(this), new PrivateKeyConverter(this), new KeyPairConverter(this) };
        }

        private static object ReadPem(string pem)
        {
            using (StringReader reader = new StringReader(pem))
            {
                // Only the first PEM object is read; text with none makes ReadObject return null,
                // which becomes ArgumentException.
                return new PemReader(reader).ReadObject() ?? throw new ArgumentException("No key in the PEM text.", nameof(pem));
            }
        }

        private static string WritePem(object key)
        {
            using (StringWriter writer = new StringWriter())
            {
                PemWriter pemWriter = new PemWriter(writer);
                pemWriter.WriteObject(key);
                // Flushes PemWriter's writer so all the text is in the StringWriter before it is
                // read.
                pemWriter.Writer.Flush();
                return writer.ToString();
            }
        }

        private static IAsymmetricBlockCipher Oaep()
        {
            // A new cipher for each call, since Init sets its direction and key. SHA-256 serves
            // both the OAEP hash and its mask function, so the input can be at most the key's byte
            // size less 66: 190 bytes for a 2048-bit key, which the 32-byte file key fits.
            return new OaepEncoding(new RsaEngine(), new Sha256Digest());
        }

        private class BouncyCastlePublicKey : IAsymmetricPublicKey
        {
            private readonly RsaKeyParameters _key;

            public BouncyCastlePublicKey(RsaKeyParameters key)
            {
                _key = key;
                byte[] der = SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(key).GetDerEncoded();
                // The tag is the first 4 bytes of SHA-256 over the DER SubjectPublicKeyInfo, as 8
                // lowercase hex digits; it names a key briefly, but two keys can share one.
                Tag = Convert.ToHexString(SHA256.HashData(der), 0, 4).ToLowerInvariant();
            }

            public string Tag { get; }

            public byte[] Transform(byte[] buffer)
            {
                IAsymmetricBlockCipher cipher = Oaep();
                // Encryption draws new random padding on each call, so the same buffer gives a
                // different result every time.
                cipher.Init(true, new ParametersWithRandom(_key, new SecureRandom()));
                return cipher.ProcessBlock(buffer, 0, buffer.Length);
            }

            public override string ToString()
            {
                return WritePem(_key);
            }

            public override bool Equals(object? obj)
            {
                // Equality and hash code follow the wrapped RSA parameters, so two wrappers read
                // from the same PEM compare equal.
                return obj is BouncyCastlePublicKey other && other._key.Equals(_key);
            }

            public override int GetHashCode()
            {
                return _key.GetHashCode();
            }
        }

        private class BouncyCastlePrivateKey : IAsymmetricPrivateKey
        {
            private readonly RsaKeyParameters _key;

            public BouncyCastlePrivateKey(RsaKeyParameters key)
            {
                _key = key;
            }

            /// <summary>
            /// Returns null instead of throwing when the buffer is not a valid OAEP block for this
            /// key, so a caller can go on to the next key.
            /// </summary>
            public byte[]? Transform(byte[] buffer)
            {
                IAsymmetricBlockCipher cipher = Oaep();
                cipher.Init(false, _key);
                try
                {
                    return cipher.ProcessBlock(buffer, 0, buffer.Length);
                }
                catch (InvalidCipherTextException)
                {
                    return null;
                }
                catch (DataLengthException)
                {
                    return null;
                }
            }

            public override string ToString()
            {
                return WritePem(_key);
            }
        }

        private class BouncyCastleKeyPair : IAsymmetricKeyPair
        {
            public BouncyCastleKeyPair(IAsymmetricPublicKey publicKey, IAsymmetricPrivateKey privateKey)
            {
                PublicKey = publicKey;
                PrivateKey = privateKey;
            }

            public IAsymmetricPublicKey PublicKey { get; }

            public IAsymmetricPrivateKey PrivateKey { get; }
        }

        private class PublicKeyConverter : JsonConverter<IAsymmetricPublicKey>
        {
            private readonly IAsymmetricFactory _factory;

            public PublicKeyConverter(IAsymmetricFactory factory)
            {
                _factory = factory;
            }

            public override IAsymmetricPublicKey? ReadJson(JsonReader reader, Type objectType, IAsymmetricPublicKey? existingValue, bool hasExistingValue, JsonSerializer serializer)
            {
                // Anything but a string token, including JSON null, reads as null.
                return reader.Value is string pem ? _factory.CreatePublicKey(pem) : null;
            }

            public override void WriteJson(JsonWriter writer, IAsymmetricPublicKey? value, JsonSerializer serializer)
            {
                // A null key is written as JSON null; otherwise its PEM text is written.
                writer.WriteValue(value?.ToString());
            }
        }

        private class PrivateKeyConverter : JsonConverter<IAsymmetricPrivateKey>
        {
            private readonly IAsymmetricFactory _factory;

            public PrivateKeyConverter(IAsymmetricFactory factory)
            {
                _factory = factory;
            }

            public override IAsymmetricPrivateKey? ReadJson(JsonReader reader, Type objectType, IAsymmetricPrivateKey? existingValue, bool hasExistingValue, JsonSerializer serializer)
            {
                return reader.Value is string pem ? _factory.CreatePrivateKey(pem) : null;
            }

            public override void WriteJson(JsonWriter writer, IAsymmetricPrivateKey? value, JsonSerializer serializer)
            {
                writer.WriteValue(value?.ToString());
            }
        }

        /// <summary>
        /// A key pair is written as an object holding both PEM texts.
        /// </summary>
        private class KeyPairConverter : JsonConverter<IAsymmetricKeyPair>
        {
            private readonly IAsymmetricFactory _factory;

            public KeyPairConverter(IAsymmetricFactory factory)
            {
                _factory = factory;
            }

            public override IAsymmetricKeyPair? ReadJson(JsonReader reader, Type objectType, IAsymmetricKeyPair? existingValue, bool hasExistingValue, JsonSerializer serializer)
            {
                // Reads the object as a string map; a missing publickey or privatekey property
                // throws KeyNotFoundException.
                Dictionary<string, string>? pems = serializer.Deserialize<Dictionary<string, string>>(reader);
                if (pems == null)
                {
                    return null;
                }
                return new BouncyCastleKeyPair(_factory.CreatePublicKey(pems["publickey"]), _factory.CreatePrivateKey(pems["privatekey"]));
            }

            public override void WriteJson(JsonWriter writer, IAsymmetricKeyPair? value, JsonSerializer serializer)
            {
                if (value == null)
                {
                    writer.WriteNull();
                    return;
                }
                writer.WriteStartObject();
                writer.WritePropertyName("publickey");
                // ToString of each key gives its PEM text.
                writer.WriteValue(value.PublicKey.ToString());
                writer.WritePropertyName("privatekey");
                writer.WriteValue(value.PrivateKey.ToString());
                writer.WriteEndObject();
            }
        }
    }
}
