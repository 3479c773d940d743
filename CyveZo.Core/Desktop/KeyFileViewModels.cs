using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CyveZo.Abstractions;
using CyveZo.Core.Crypto.Asymmetric;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// Asks the front end, through SelectingFiles, for files of a kind, and keeps the ones chosen.
    /// </summary>
    public class FileSelectionViewModel : ViewModelBase
    {
        public FileSelectionViewModel()
        {
            SelectedFiles = new string[0];
            SelectFiles = new DelegateAction<FileSelectionType>(SelectFilesExecute);
        }

        public event EventHandler<FileSelectionEventArgs>? SelectingFiles;

        /// <summary>
        /// The files chosen at the last selection, none when it was cancelled.
        /// </summary>
        public IEnumerable<string> SelectedFiles
        {
            get { return GetProperty<IEnumerable<string>>(nameof(SelectedFiles)); }
            private set { SetProperty(nameof(SelectedFiles), value); }
        }

        public IAction SelectFiles { get; }

        private void SelectFilesExecute(FileSelectionType fileSelectionType)
        {
            var e = new FileSelectionEventArgs(new string[0]) { FileSelectionType = fileSelectionType };
            SelectingFiles?.Invoke(this, e);
            SelectedFiles = e.Cancel ? new string[0] : e.SelectedFiles.ToList();
        }
    }

    /// <summary>
    /// Imports other users' public keys from files exported as serialized UserPublicKey text; a file
    /// that holds none is passed over.
    /// </summary>
    public class ImportPublicKeysViewModel : ViewModelBase
    {
        private readonly Func<KnownPublicKeys> _knownPublicKeysFactory;

        public ImportPublicKeysViewModel(Func<KnownPublicKeys> knownPublicKeysFactory)
        {
            _knownPublicKeysFactory = knownPublicKeysFactory ?? throw new ArgumentNullException(nameof(knownPublicKeysFactory));
            ImportFiles = new DelegateAction<IEnumerable<string>>(ImportFilesExecute);
        }

        public IAction ImportFiles { get; }

        private void ImportFilesExecute(IEnumerable<string> files)
        {
            using (KnownPublicKeys knownPublicKeys = _knownPublicKeysFactory())
            {
                foreach (string file in files)
                {
                    UserPublicKey? publicKey;
                    try
                    {
                        publicKey = Resolve.Serializer.Deserialize<UserPublicKey>(File.ReadAllText(file));
                    }
                    catch (Exception ex) when (ex is IOException || ex is Newtonsoft.Json.JsonException || ex is FormatException || ex is ArgumentException)
                    {
                        continue;
                    }
                    if (publicKey != null)
                    {
                        knownPublicKeys.AddOrReplace(publicKey);
                    }
                }
            }
        }
    }
}
