using System.Security.Cryptography;

namespace CyveZo.App.Shared.Helpers
{
    /// <summary>
    /// Password suggestions for the password manager's forms.
    /// </summary>
    public static class SecretsApiHelper
    {
        private const string Lower = "abcdefghijkmnopqrstuvwxyz";

        private const string Upper = "ABCDEFGHJKLMNPQRSTUVWXYZ";

        private const string Digits = "23456789";

        private const string Symbols = "!#$%&*+-=?@_";

        /// <summary>
        /// A random password of 16 characters with at least one of each class of character.
        /// </summary>
        public static Task<string> SuggestPasswordAsync()
        {
            string all = Lower + Upper + Digits + Symbols;
            List<char> password = new List<char> { Pick(Lower), Pick(Upper), Pick(Digits), Pick(Symbols) };
            while (password.Count < 16)
            {
                password.Add(Pick(all));
            }
            return Task.FromResult(new string(password.OrderBy(_ => RandomNumberGenerator.GetInt32(int.MaxValue)).ToArray()));
        }

        private static char Pick(string characters)
        {
            return characters[RandomNumberGenerator.GetInt32(characters.Length)];
        }
    }
}
