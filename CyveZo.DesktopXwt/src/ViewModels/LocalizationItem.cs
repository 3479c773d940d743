using System;
using System.Globalization;

namespace CyveZo.DesktopXwt.ViewModels
{
    /// <summary>
    /// A language to choose: its culture and its name, read in the language now shown.
    /// </summary>
    public class LocalizationItem
    {
        private readonly Func<string> _name;

        public LocalizationItem(Func<string> name, CultureInfo cultureInfo)
        {
            _name = name;
            CultureInfo = cultureInfo;
        }

        public string Name => _name();

        public CultureInfo CultureInfo { get; }
    }
}
