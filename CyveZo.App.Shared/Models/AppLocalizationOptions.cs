using System.Collections.Generic;
using System.Globalization;
using CyveZo.Core;

namespace CyveZo.App.Shared.Models
{
    /// <summary>
    /// A language the user may pick: its culture name, its name in that language and its flag.
    /// </summary>
    public class CultureOption
    {
        public CultureOption(string name)
        {
            Name = name;
            CultureInfo culture = new CultureInfo(name);
            DisplayName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(culture.NativeName);
            ImageUrl = "images/flags/" + name + ".png";
        }

        public string Name { get; }

        public string DisplayName { get; }

        public string ImageUrl { get; }
    }

    /// <summary>
    /// The languages of the user interface, and the user's choice applied to the threads.
    /// </summary>
    public class AppLocalizationOptions
    {
        public IReadOnlyList<CultureOption> SupportedCultures { get; } = new[]
        {
            new CultureOption("en-US"), new CultureOption("de-DE"), new CultureOption("fr-FR"), new CultureOption("es-ES"),
            new CultureOption("it-IT"), new CultureOption("nl-NL"), new CultureOption("pt-BR"), new CultureOption("sv-SE"),
            new CultureOption("pl-PL"), new CultureOption("tr-TR"), new CultureOption("ru-RU"), new CultureOption("ar"),
        };

        /// <summary>
        /// Makes the culture in the user's settings the one of the user interface.
        /// </summary>
        public void SetLanguage()
        {
            string name = Resolve.UserSettings.CultureName;
            if (string.IsNullOrEmpty(name))
            {
                return;
            }
            CultureInfo culture = new CultureInfo(name);
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            CultureInfo.CurrentCulture = culture;
            CultureInfo.CurrentUICulture = culture;
        }
    }
}
