/*
 * Tracks which UI language the application uses, offering a fixed list of twelve cultures with
 * English first as the default. The constructor restores the culture saved in UserSettings, and
 * falls back to the default when the saved name matches no entry; it then watches
 * CurrentLocalization. Each later change to CurrentLocalization saves the culture name, switches
 * the current thread's UI culture and the resource culture, logs the change and raises
 * LocalizationChanged. InitializeCurrentUICulture applies the restored choice to the calling
 * thread, because the constructor sets the thread culture only in the fallback case.
 */
using CyveZo.Core;
using CyveZo.Core.Extensions;
using CyveZo.Core.Reader;
using CyveZo.Core.UI.ViewModel;
using CyveZo.Content.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

using static CyveZo.Core.Resolve;

namespace CyveZo.DesktopXwt.ViewModels
{
    public class LocalizationViewModel : ViewModelBase
    {
        public LocalizationViewModel()
        {
            // Order matters: the first entry becomes DefaultLocalization. Each display name is a
            // delegate, so it is read from Resources when shown, in whatever culture is active at
            // that moment.
            SupportedLocalizations = new List<LocalizationItem>()
            {
                new LocalizationItem(()=>Resources.EnglishLanguageToolStripMenuItemText, new CultureInfo("en-US")),
                new LocalizationItem(()=>Resources.GermanLanguageSelectionText, new CultureInfo("de-DE")),
                new LocalizationItem(()=>Resources.DutchLanguageSelection, new CultureInfo("nl-NL")),
                new LocalizationItem(()=>Resources.SpanishLanguageToolStripMenuItemText, new CultureInfo("es-ES")),
                new LocalizationItem(()=>Resources.FrancaisLanguageToolStripMenuItemText, new CultureInfo("fr-FR")),
                new LocalizationItem(()=>Resources.ItalianLanguageSelection, new CultureInfo("it-IT")),
                new LocalizationItem(()=>Resources.KoreanLanguageSelection, new CultureInfo("ko")),
                new LocalizationItem(()=>Resources.PolishLanguageSelection, new CultureInfo("pl-PL")),
                new LocalizationItem(()=>Resources.PortugueseBrazilLanguageSelection, new CultureInfo("pt-BR")),
                new LocalizationItem(()=>Resources.SwedishLanguageToolStripMenuItemText, new CultureInfo("sv-SE")),
                new LocalizationItem(()=>Resources.TurkishLanguageToolStripMenuItemText, new CultureInfo("tr-TR")),
                new LocalizationItem(()=>Resources.RussianLanguageSelection, new CultureInfo("ru-RU"))
            };
            DefaultLocalization = SupportedLocalizations[0];

            // Matching is by exact culture name, so a saved name such as "en-GB" or "ko-KR" finds
            // no entry (Korean is listed as "ko") and falls back to English.
            LocalizationItem localization = SupportedLocalizations.FirstOrDefault(l => l.CultureInfo.Name == UserSettings.CultureName);
            if (localization == null)
            {
                localization = DefaultLocalization;
                System.Threading.Thread.CurrentThread.CurrentUICulture = DefaultLocalization.CultureInfo;
                // Writes the default back, so the saved setting names a listed culture from now
                // on.
                UserSettings.CultureName = localization.CultureInfo.Name;

                // Fix: as Resources.Culture is not initialized from Thread.CurrentCulture, it
                // is always english unless explicitly set.
                Resources.Culture = DefaultLocalization.CultureInfo;
            }
            CurrentLocalization = localization;

            // Registered after the initial assignment above, so restoring the saved choice happens
            // before this handler is attached.
            BindPropertyChangedInternal<LocalizationItem>("CurrentLocalization", (LocalizationItem l) => OnLocalizationChanged(l));
        }

        public event EventHandler LocalizationChanged;

        public IList<LocalizationItem> SupportedLocalizations
        {
            get { return GetProperty<IList<LocalizationItem>>("SupportedLocalizations"); }
            private set { SetProperty<IList<LocalizationItem>>("SupportedLocalizations", value); }
        }

        public LocalizationItem CurrentLocalization
        {
            get { return GetProperty<LocalizationItem>("CurrentLocalization"); }
            set { SetProperty<LocalizationItem>("CurrentLocalization", value); }
        }

        public LocalizationItem DefaultLocalization
        {
            get { return GetProperty<LocalizationItem>("DefaultLocalization"); }
            private set { SetProperty<LocalizationItem>("DefaultLocalization", value); }
        }

        /// <summary>
        /// Needed when the saved culture was found, because the constructor then leaves the
        /// thread's UI culture untouched; this affects only the calling thread.
        /// </summary>
        public void InitializeCurrentUICulture()
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = CurrentLocalization.CultureInfo;
        }

        protected virtual void OnLocalizationChanged(LocalizationItem newLocalization)
        {
            // A null selection is rejected before any setting or culture is changed.
            if (newLocalization == null)
            {
                throw new ArgumentNullException("newLocalization");
            }

            // Saved first so the log message below reports the new name.
            UserSettings.CultureName = newLocalization.CultureInfo.Name;
            // Bring the main form to the Resource culture
            Thread.CurrentThread.CurrentUICulture = newLocalization.CultureInfo;

            // Fix: as Resources.Culture is not initialized from Thread.CurrentCulture, it
            // is always english unless explicitly set.
            Resources.Culture = newLocalization.CultureInfo;

            if (Resolve.Log.IsInfoEnabled)
            {
                Resolve.Log.LogInfo("Set new UI language culture to '{0}'.".InvariantFormat(UserSettings.CultureName));
            }
            // Copied to a local so that the null check and the call use the same delegate list,
            // even if a handler unsubscribes in between.
            EventHandler t = LocalizationChanged;
            if (t != null)
            {
                t(this, EventArgs.Empty);
            }
        }
    }
}
