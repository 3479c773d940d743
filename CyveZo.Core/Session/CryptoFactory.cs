using System;

namespace CyveZo.Core.Session
{
    /// <summary>
    /// The algorithms a file may be encrypted with, known by the id kept with each recent file.
    /// </summary>
    public static class CryptoFactory
    {
        /// <exception cref="ArgumentException">No algorithm has that id.</exception>
        public static CryptoInfo Create(Guid cryptoId)
        {
            if (cryptoId == CyveZoFile.CryptoId)
            {
                return new CryptoInfo(cryptoId, "AES-256");
            }
            throw new ArgumentException("No algorithm is known by the id " + cryptoId + ".", nameof(cryptoId));
        }
    }

    public class CryptoInfo
    {
        public CryptoInfo(Guid id, string name)
        {
            Id = id;
            Name = name;
        }

        public Guid Id { get; }

        public string Name { get; }
    }
}
