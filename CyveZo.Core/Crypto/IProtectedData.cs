namespace CyveZo.Core
{
    /// <summary>
    /// Protects data such that only this user (or this process) can unprotect it again.
    /// </summary>
    public interface IProtectedData
    {
        byte[] Protect(byte[] userData, byte[]? optionalEntropy);

        byte[] Unprotect(byte[] encryptedData, byte[]? optionalEntropy);
    }
}
