namespace CyveZo.Api
{
    /// <summary>
    /// The credentials the API clients present to the account server: the user (e-mail) and the
    /// password (passphrase) of the signed-in identity.
    /// </summary>
    public class RestIdentity
    {
        public RestIdentity(string user, string password)
        {
            User = user ?? string.Empty;
            Password = password ?? string.Empty;
        }

        public string User { get; }

        public string Password { get; }
    }
}
