using System.Threading.Tasks;
using CyveZo.App.Shared.Models;
using CyveZo.App.Shared.ViewModels;
using CyveZo.Core;
using CyveZo.Core.UI.ViewModel;

namespace CyveZo.App.Shared.Desktop.ViewModels
{
    /// <summary>
    /// The window's top menu: the language picked.
    /// </summary>
    public class TopMenuViewModel : ViewModelBase
    {
        private readonly AppLocalizationOptions _localizationOptions;

        public TopMenuViewModel(LogOnViewModel logOnViewModel, AppLocalizationOptions localizationOptions)
        {
            LogOnViewModel = logOnViewModel;
            _localizationOptions = localizationOptions;
            SelectedLanguage = Resolve.UserSettings.CultureName;
            SelectedLanguageDisplayName = SelectedLanguage;
            SelectedLanguageImageUrl = string.Empty;
        }

        public LogOnViewModel LogOnViewModel { get; }

        public string SelectedLanguage
        {
            get { return GetProperty<string>(nameof(SelectedLanguage)); }
            set { SetProperty(nameof(SelectedLanguage), value); }
        }

        public string SelectedLanguageDisplayName
        {
            get { return GetProperty<string>(nameof(SelectedLanguageDisplayName)); }
            set { SetProperty(nameof(SelectedLanguageDisplayName), value); }
        }

        public string SelectedLanguageImageUrl
        {
            get { return GetProperty<string>(nameof(SelectedLanguageImageUrl)); }
            set { SetProperty(nameof(SelectedLanguageImageUrl), value); }
        }

        /// <summary>
        /// Keeps the language in the user's settings and makes it the interface's.
        /// </summary>
        public Task SetLanguageAsync(string cultureName)
        {
            Resolve.UserSettings.CultureName = cultureName;
            _localizationOptions.SetLanguage();
            UpdateViewState();
            return Task.CompletedTask;
        }
    }
}
