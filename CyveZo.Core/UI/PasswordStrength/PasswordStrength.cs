namespace CyveZo.Core.UI
{
    /// <summary>
    /// How strong a passphrase is, weakest first. The front ends name the two weakest grades in
    /// two ways each.
    /// </summary>
    public enum PasswordStrength
    {
        Unacceptable,
        Critical = Unacceptable,
        Bad,
        VeryWeak = Bad,
        Weak,
        Good,
        Strong,
    }
}
