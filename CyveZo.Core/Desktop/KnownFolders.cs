using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CyveZo.Core.IO;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// A folder the system knows (documents, desktop, …), with the folder in it that holds the
    /// user's encrypted files.
    /// </summary>
    public class KnownFolder
    {
        public KnownFolder(IDataContainer folder, string myFolderName, string displayName, object image)
        {
            Folder = folder;
            My = folder.FolderItemInfo(myFolderName);
            DisplayName = displayName;
            Image = image;
        }

        public IDataContainer Folder { get; }

        /// <summary>
        /// The folder for encrypted files inside the known folder.
        /// </summary>
        public IDataContainer My { get; }

        public string DisplayName { get; }

        /// <summary>
        /// What the front end shows: the name of an image resource.
        /// </summary>
        public object Image { get; }

        public bool Enabled { get; set; }
    }

    /// <summary>
    /// Finds the known folders of the platform.
    /// </summary>
    public interface IKnownFoldersDiscovery
    {
        IEnumerable<KnownFolder> Discover();
    }

    /// <summary>
    /// The known folders as buttons to open files from: enabled while someone is signed in.
    /// </summary>
    public class KnownFoldersViewModel : ViewModelBase
    {
        public KnownFoldersViewModel()
        {
            KnownFolders = new KnownFolder[0];
            UpdateState = new AsyncDelegateAction<object?>(o => UpdateStateAsync());
            Resolve.SessionNotify.AddCommand(async notification =>
            {
                switch (notification.NotificationType)
                {
                    case Session.SessionNotificationType.UserLoggedOn:
                    case Session.SessionNotificationType.UserLoggedOff:
                        await UpdateStateAsync();
                        break;
                }
            });
        }

        public IEnumerable<KnownFolder> KnownFolders
        {
            get { return GetProperty<IEnumerable<KnownFolder>>(nameof(KnownFolders)); }
            set { SetProperty(nameof(KnownFolders), SetEnabled(value)); }
        }

        public IAsyncAction UpdateState { get; }

        private Task UpdateStateAsync()
        {
            KnownFolders = KnownFolders.ToList();
            return Task.CompletedTask;
        }

        /// <summary>
        /// A new list, so that those bound to KnownFolders hear of the change.
        /// </summary>
        private static IEnumerable<KnownFolder> SetEnabled(IEnumerable<KnownFolder> folders)
        {
            List<KnownFolder> list = folders.ToList();
            foreach (KnownFolder folder in list)
            {
                folder.Enabled = Resolve.KnownIdentities.IsLoggedOn;
            }
            return list;
        }
    }
}
