// Stands in for the account server that cannot be had: the second factor of sign-in (an
// authenticator app's TOTP codes, or a code sent by e-mail or SMS, printed here instead).
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;

namespace AccountServer
{
    /// <summary>
    /// The second-factor calls: whether an account needs a second factor (not while a code verified
    /// for it is remembered, for the remembered days or else for one sign-in session of 12 hours),
    /// and the codes. The apps ask for the second factor themselves; the other calls need the
    /// password only.
    /// </summary>
    public static class MultiFactorEndpoints
    {
        public static void MapMultiFactor(this WebApplication app)
        {
            MultiFactorStore mfa = new MultiFactorStore();
            app.MapGet("/api/users/my/account/mfa", (HttpRequest request) =>
                SignedIn(request, app) is AccountRecord account ? Results.Ok(mfa.Required(account.User)) : Results.Unauthorized());
            app.MapPost("/api/users/my/account/mfa/authenticator", (HttpRequest request) =>
                SignedIn(request, app) is AccountRecord account ? Results.Ok(new { uri = mfa.EnableAuthenticator(account.User) }) : Results.Unauthorized());
            app.MapPost("/api/users/my/account/mfa/send", (MultiFactorSendRequest send, HttpRequest request) =>
                SignedIn(request, app) is AccountRecord account ? Results.Ok(mfa.Send(account.User, send.Type)) : Results.Unauthorized());
            app.MapPost("/api/users/my/account/mfa/verify", (MultiFactorVerifyRequest verify, HttpRequest request) =>
                SignedIn(request, app) is AccountRecord account ? Results.Ok(mfa.Verify(account.User, verify.Code, verify.Type, verify.Device, verify.RememberDays)) : Results.Unauthorized());
        }

        private static AccountRecord? SignedIn(HttpRequest request, WebApplication app)
        {
            if (!AuthenticationHeaderValue.TryParse(request.Headers.Authorization, out AuthenticationHeaderValue? header) || header.Scheme != "Basic" || header.Parameter == null)
            {
                return null;
            }
            string text;
            try
            {
                text = Encoding.UTF8.GetString(Convert.FromBase64String(header.Parameter));
            }
            catch (FormatException)
            {
                return null;
            }
            int colon = text.IndexOf(':');
            return colon <= 0 ? null : app.Services.GetRequiredService<AccountStore>().SignIn(text.Substring(0, colon), text.Substring(colon + 1));
        }

        private record MultiFactorSendRequest(int Type);

        private record MultiFactorVerifyRequest(string Code, int Type, string Device, int RememberDays);
    }

    /// <summary>
    /// The second factors of the accounts, kept in memory. Types are the client's
    /// MultiFactorAuthType flags: 1 authenticator, 2 e-mail, 4 SMS.
    /// </summary>
    public class MultiFactorStore
    {
        public const int Authenticator = 1;

        private static readonly TimeSpan SessionLength = TimeSpan.FromHours(12);

        private readonly object _lock = new object();

        private readonly Dictionary<string, Factors> _factors = new Dictionary<string, Factors>();

        private class Factors
        {
            public int Types;

            public byte[] Secret = Array.Empty<byte>();

            public long LastStep;

            public string SentCode = string.Empty;

            public DateTime PassedUntil = DateTime.MinValue;

            public List<string> Devices = new List<string>();
        }

        /// <summary>
        /// Turns on the authenticator for the user, with a new secret, and returns the otpauth URI
        /// (the QR code's content) an authenticator app is set up with. Until a code is verified,
        /// the user must give one to sign in. E-mail codes come along with it, as the way to sign in
        /// when the phone is lost.
        /// </summary>
        public string EnableAuthenticator(string user)
        {
            lock (_lock)
            {
                Factors factors = new Factors { Types = Authenticator | 2, Secret = RandomNumberGenerator.GetBytes(20) };
                _factors[AccountStore.Key(user)] = factors;
                return $"otpauth://totp/CyveZo:{Uri.EscapeDataString(AccountStore.Key(user))}?secret={Base32(factors.Secret)}&issuer=CyveZo&algorithm=SHA1&digits=6&period=30";
            }
        }

        /// <summary>
        /// The factors to ask for before the user signs in; 0 when none is needed.
        /// </summary>
        public int Required(string user)
        {
            lock (_lock)
            {
                return HasPassed(user) ? 0 : _factors[AccountStore.Key(user)].Types;
            }
        }

        public bool HasPassed(string user)
        {
            lock (_lock)
            {
                return !_factors.TryGetValue(AccountStore.Key(user), out Factors? factors) || factors.PassedUntil > DateTime.UtcNow;
            }
        }

        /// <summary>
        /// Sends (prints) a new six-digit code by e-mail or SMS, if that factor is on for the user.
        /// </summary>
        public bool Send(string user, int type)
        {
            lock (_lock)
            {
                if (type == Authenticator || !_factors.TryGetValue(AccountStore.Key(user), out Factors? factors) || (factors.Types & type) == 0)
                {
                    return false;
                }
                factors.SentCode = RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6");
                // Where the real server sends an e-mail or a text message.
                Console.WriteLine($"Sign-in code for {AccountStore.Key(user)} ({(type == 4 ? "SMS" : "e-mail")}): {factors.SentCode}");
                return true;
            }
        }

        /// <summary>
        /// Checks a code of the factor: the authenticator's code of this 30 s step or the one
        /// before or after (each step's code only once), or the code last sent. A right code lets
        /// the user sign in, on the device for the remembered days, else for one session.
        /// </summary>
        public bool Verify(string user, string code, int type, string device, int rememberDays)
        {
            lock (_lock)
            {
                if (!_factors.TryGetValue(AccountStore.Key(user), out Factors? factors) || (factors.Types & type) == 0)
                {
                    return false;
                }
                bool isValid = false;
                if (type == Authenticator)
                {
                    long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds() / 30;
                    for (long step = now - 1; step <= now + 1 && !isValid; ++step)
                    {
                        if (step > factors.LastStep && Totp.Code(factors.Secret, step) == code)
                        {
                            factors.LastStep = step;
                            isValid = true;
                        }
                    }
                }
                else if (factors.SentCode.Length > 0 && factors.SentCode == code)
                {
                    factors.SentCode = string.Empty;
                    isValid = true;
                }
                if (isValid)
                {
                    factors.PassedUntil = DateTime.UtcNow + (rememberDays > 0 && device.Length > 0 ? TimeSpan.FromDays(rememberDays) : SessionLength);
                    if (device.Length > 0 && !factors.Devices.Contains(device))
                    {
                        factors.Devices.Add(device);
                    }
                }
                return isValid;
            }
        }

        private static string Base32(byte[] data)
        {
            const string alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";
            StringBuilder text = new StringBuilder();
            int buffer = 0, bits = 0;
            foreach (byte b in data)
            {
                buffer = (buffer << 8) | b;
                bits += 8;
                while (bits >= 5)
                {
                    text.Append(alphabet[(buffer >> (bits - 5)) & 31]);
                    bits -= 5;
                }
            }
            if (bits > 0)
            {
                text.Append(alphabet[(buffer << (5 - bits)) & 31]);
            }
            return text.ToString();
        }
    }

    /// <summary>
    /// RFC 6238 TOTP: HMAC-SHA1 of the 30-second step number, dynamically truncated to six digits.
    /// </summary>
    public static class Totp
    {
        public static string Code(byte[] secret, long step)
        {
            byte[] counter = BitConverter.GetBytes(step);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(counter);
            }
            byte[] hash = HMACSHA1.HashData(secret, counter);
            int offset = hash[hash.Length - 1] & 0x0f;
            int binary = ((hash[offset] & 0x7f) << 24) | (hash[offset + 1] << 16) | (hash[offset + 2] << 8) | hash[offset + 3];
            return (binary % 1000000).ToString("D6");
        }

        /// <summary>
        /// The secret of an otpauth URI's secret parameter (Base32).
        /// </summary>
        public static byte[] Secret(string otpauthUri)
        {
            string base32 = otpauthUri.Split('?')[1].Split('&').First(p => p.StartsWith("secret=", StringComparison.Ordinal)).Substring(7);
            List<byte> bytes = new List<byte>();
            int buffer = 0, bits = 0;
            foreach (char c in base32)
            {
                buffer = (buffer << 5) | "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567".IndexOf(c);
                bits += 5;
                if (bits >= 8)
                {
                    bytes.Add((byte)(buffer >> (bits - 8)));
                    bits -= 8;
                }
            }
            return bytes.ToArray();
        }
    }
}
