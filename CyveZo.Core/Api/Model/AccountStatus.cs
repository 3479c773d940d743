namespace CyveZo.Api.Model
{
    /// <summary>
    /// The status of an account as the server reports it (Unknown, Unverified, Verified, Deleted)
    /// and as the account services qualify it on the device (the other values). Each value is its
    /// own bit, so HasFlag tests for exactly that value.
    /// </summary>
    public enum AccountStatus
    {
        None = 0,
        Unknown = 1,
        Unverified = 2,
        Verified = 4,
        Deleted = 8,
        Invalid = 16,
        LocalOnly = 32,
        ValidUser = 64,
        PreVerified = 128,
        CannotVerify = 256,
        Undetermined = 512,
    }
}
