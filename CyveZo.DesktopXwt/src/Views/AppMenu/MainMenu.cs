/*
 * Builds the application's top-level menu bar: File, Help and Debug, each built from the same root
 * view model and added in that order. A localization binding calls RefreshTopLevelTitles, so the
 * top-level captions are renewed when the localized resources change.
 */
using CyveZo.DesktopXwt.Extensions;
using System.Collections.Generic;

namespace CyveZo.DesktopXwt.Views.AppMenu
{
    public class MainMenu : LocalizedMenu
    {
        private ViewModels.RootViewModel _rootViewModel;

        public MainMenu(ViewModels.RootViewModel rootViewModel)
        {
            InitializeViewModels(rootViewModel);
            InitializeContent();
            // Bound after InitializeContent, so the refresh finds the items already in place.
            this.BindLocalizedProperty((m) => { m.RefreshTopLevelTitles(); });
        }

        private void InitializeViewModels(ViewModels.RootViewModel rootViewModel)
        {
            _rootViewModel = rootViewModel;
        }

        private void InitializeContent()
        {
            var fileMenuItem = new FileMenu(_rootViewModel);
            var helpMenuItem = new HelpMenu(_rootViewModel);
            var debugMenuItem = new DebugMenu(_rootViewModel);

            // The list order is the order the menus appear in the bar.
            var menuItems = new List<Xwt.MenuItem>() { fileMenuItem, helpMenuItem, debugMenuItem };

            foreach (var menuItem in menuItems)
            {
                Items.Add(menuItem);
            }
        }
    }
}
