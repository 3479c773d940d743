// Stands in for the Xwt toolkit, handing on to GTK 3: the open, save and folder choosers.
using Xwt.GtkBackend;

namespace Xwt
{
    public class FileDialogFilter
    {
        public FileDialogFilter(string name, params string[] patterns)
        {
            Name = name;
            Patterns = patterns;
        }

        public string Name { get; }

        public IList<string> Patterns { get; }
    }

    /// <summary>
    /// A GTK file chooser dialog, run modally by Run.
    /// </summary>
    public abstract class FileDialog : IDisposable
    {
        private readonly Gtk.FileChooserAction _action;
        private string[] _fileNames = new string[0];

        protected FileDialog(Gtk.FileChooserAction action)
        {
            _action = action;
        }

        public string Title { get; set; }

        public List<FileDialogFilter> Filters { get; } = new List<FileDialogFilter>();

        public string CurrentFolder { get; set; }

        public string InitialFileName { get; set; }

        public bool Multiselect { get; set; }

        public string FileName => _fileNames.FirstOrDefault();

        public string[] FileNames => _fileNames;

        /// <summary>
        /// True when the person accepted; the chosen names are then in FileName and FileNames.
        /// </summary>
        public bool Run(WindowFrame parentWindow = null)
        {
            GtkHost.EnsureStarted();
            string accept = _action == Gtk.FileChooserAction.Save ? "Save" : "Open";
            using (var chooser = new Gtk.FileChooserDialog(Title ?? string.Empty, parentWindow?.GtkWindow, _action, "Cancel", Gtk.ResponseType.Cancel, accept, Gtk.ResponseType.Accept))
            {
                chooser.SelectMultiple = Multiselect;
                chooser.DoOverwriteConfirmation = true;
                Configure(chooser);
                if (!string.IsNullOrEmpty(CurrentFolder))
                {
                    chooser.SetCurrentFolder(CurrentFolder);
                }
                if (!string.IsNullOrEmpty(InitialFileName) && _action == Gtk.FileChooserAction.Save)
                {
                    chooser.CurrentName = InitialFileName;
                }
                foreach (FileDialogFilter filter in Filters)
                {
                    var gtkFilter = new Gtk.FileFilter { Name = filter.Name };
                    foreach (string pattern in filter.Patterns)
                    {
                        gtkFilter.AddPattern(pattern);
                    }
                    chooser.AddFilter(gtkFilter);
                }
                bool accepted = chooser.Run() == (int)Gtk.ResponseType.Accept;
                _fileNames = accepted ? chooser.Filenames : new string[0];
                chooser.Destroy();
                return accepted;
            }
        }

        protected virtual void Configure(Gtk.FileChooserDialog chooser)
        {
        }

        /// <summary>
        /// This does nothing in this stub, because Run already destroys its GTK chooser before
        /// returning, whereas Xwt's Dispose releases the dialog's backend.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class OpenFileDialog : FileDialog
    {
        public OpenFileDialog()
            : base(Gtk.FileChooserAction.Open)
        {
        }
    }

    public class SaveFileDialog : FileDialog
    {
        public SaveFileDialog()
            : base(Gtk.FileChooserAction.Save)
        {
        }
    }

    public class SelectFolderDialog : FileDialog
    {
        public SelectFolderDialog()
            : base(Gtk.FileChooserAction.SelectFolder)
        {
        }

        public bool CanCreateFolders { get; set; }

        public string Folder => FileName;

        protected override void Configure(Gtk.FileChooserDialog chooser)
        {
            chooser.CreateFolders = CanCreateFolders;
        }
    }

    /// <summary>
    /// A question for a message dialog; callers here only carry it along.
    /// </summary>
    public class QuestionMessage
    {
    }
}
