using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using CyveZo.Content;
using CyveZo.Core;

namespace CyveZo.App.Shared.Models
{
    /// <summary>
    /// The languages the strings are translated into, and the switch to the one the user chose
    /// (UserSettings.CultureName).
    /// </summary>
    public class AppLocalizationOptions
    {
        private const string NeutralCulture = "en";

        private List<CultureOption>? _supportedCultures;

        /// <summary>
        /// English, the strings' own language, and each language a satellite assembly of the
        /// strings is installed for.
        /// </summary>
        public IEnumerable<CultureOption> SupportedCultures
        {
            get { return _supportedCultures ??= FindSupportedCultures(); }
        }

        /// <summary>
        /// The language the strings are given in: the chosen one (or its language), else English.
        /// </summary>
        public CultureOption Chosen
        {
            get
            {
                string chosen = Resolve.UserSettings.CultureName;
                return SupportedCultures.FirstOrDefault(culture => culture.Name == chosen)
                    ?? SupportedCultures.FirstOrDefault(culture => chosen.StartsWith(culture.Name + "-", System.StringComparison.Ordinal))
                    ?? SupportedCultures.First();
            }
        }

        /// <summary>
        /// Makes the chosen language the one the strings are given in, falling back to English for
        /// a language not supported.
        /// </summary>
        public void SetLanguage()
        {
            CultureInfo culture = CultureInfo.GetCultureInfo(Chosen.Name);
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            CultureInfo.CurrentUICulture = culture;
        }

        private static List<CultureOption> FindSupportedCultures()
        {
            List<string> names = new List<string> { NeutralCulture };
            string? folder = Path.GetDirectoryName(typeof(Resource).Assembly.Location);
            if (!string.IsNullOrEmpty(folder))
            {
                string resources = Path.GetFileNameWithoutExtension(typeof(Resource).Assembly.Location) + ".resources.dll";
                names.AddRange(Directory.GetDirectories(folder).Where(sub => File.Exists(Path.Combine(sub, resources))).Select(sub => Path.GetFileName(sub)).Where(name => name != NeutralCulture));
            }
            return names.Select(name => CultureInfo.GetCultureInfo(name)).Select(culture => new CultureOption(culture.Name, culture.TextInfo.ToTitleCase(culture.NativeName), FlagUrl(culture))).ToList();
        }

        private static string FlagUrl(CultureInfo culture)
        {
            string language = culture.ThreeLetterISOLanguageName;
            return "images/flag/Frm" + char.ToUpperInvariant(language[0]) + language.Substring(1) + ".svg";
        }
    }
}
