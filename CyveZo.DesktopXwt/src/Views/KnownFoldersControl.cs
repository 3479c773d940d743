/*
 * Shows a row of buttons, one for each known folder, that open files from that folder. The
 * constructor takes both view models from the root view model. InitializeUI stores the discovered
 * folders in the known-folders view model and rebuilds the buttons each time its KnownFolders
 * property changes. A click reads the folder back from the button's Tag and passes its path to the
 * open-files command.
 */
using CyveZo.DesktopXwt.Controls;
using CyveZo.DesktopXwt.Extensions;
using CyveZo.DesktopXwt.ViewModels;
using CyveZo.Abstractions;
using CyveZo.Core.IO;
using CyveZo.Core.UI;
using CyveZo.Core.UI.ViewModel;
using System.Collections.Generic;
using Xwt;
using Properties = CyveZo.Content.Properties;

namespace CyveZo.DesktopXwt.Views
{
    public class KnownFoldersControl : HBox
    {
        private FileOperationViewModel _fileOperationViewModel;

        private KnownFoldersViewModel _knownFoldersViewModel;

        public KnownFoldersControl(RootViewModel rootViewModel)
        {
            if (rootViewModel == null)
            {
                throw new System.ArgumentNullException("rootViewModel");
            }

            // Both view models must be captured before InitializeUI runs, because its bindings and
            // the click handler use them.
            _fileOperationViewModel = rootViewModel.FileOperationViewModel;
            _knownFoldersViewModel = rootViewModel.KnownFoldersViewModel;

            InitializeUI();
        }

        private void InitializeUI()
        {
            this.BindLocalizedProperty(c => c._knownFoldersViewModel.KnownFolders = TypeResolve.New<IKnownFoldersDiscovery>().Discover());

            // Each KnownFolders change rebuilds the whole row through UpdateKnownFolders.
            _knownFoldersViewModel.BindPropertyChanged<IEnumerable<KnownFolder>>("KnownFolders", (folders) => {
                UpdateKnownFolders(folders);
                return;
            });
        }

        private void UpdateKnownFolders(IEnumerable<KnownFolder> folders)
        {
            // Removes the buttons from the previous list so that a rebuild does not add
            // duplicates.
            Clear();

            foreach (KnownFolder knownFolder in folders)
            {
                IconButton button = new IconButton();
                button.BindLocalizedProperty(b => b.TooltipText = Properties.Resources.DefaultSecureFolderToolTip);
                string image = knownFolder.Image as string;
                // Image is an object, and only a non-empty string gives an icon. The caption is
                // set in the same branch, so a folder without an image name gets a button with
                // only the tooltip.
                if (!string.IsNullOrEmpty(image))
                {
                    button.Image = ResourceProvider.GetImage(image);
                    button.Label = knownFolder.DisplayName;
                }
                // OnButtonClicked casts Tag back to KnownFolder, so Tag must hold the folder.
                button.Tag = knownFolder;
                button.Clicked += OnButtonClicked;
                // A disabled folder still gets a button, but the button is shown insensitive.
                button.Sensitive = knownFolder.Enabled;
                this.PackStart(button);
            }

            CyveZo.DesktopXwt.Styles.GlobalStyles.Apply(this);
        }

        private async void OnButtonClicked(object sender, System.EventArgs e)
        {
            Button button = (Button)sender;
            KnownFolder knownFolder = (KnownFolder)button.Tag;
            // The folder's My.FullName is the path handed to the command.
            await _fileOperationViewModel.OpenFilesFromFolder.ExecuteAsync(knownFolder.My.FullName);
        }
    }
}
