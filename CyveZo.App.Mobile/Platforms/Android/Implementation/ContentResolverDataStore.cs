using CyveZo.Abstractions;
using CyveZo.Core.IO;
using Application = global::Android.App.Application;

namespace CyveZo.App.Mobile.Platforms.Android.Implementation
{
    public class ContentResolverDataStore : IDataStore
    {
        /// <summary>
        /// One resolver from the application context is shared by all instances, so no activity has
        /// to be alive.
        /// </summary>
        private static readonly global::Android.Content.ContentResolver _contentResolver = Application.Context.ContentResolver!;
        private const string ExternalFilePathPrefix = "content://";

        private string _path;
        private global::Android.Net.Uri _fileUri;

        private ContentResolverDataStore(string path)
        {
            _path = path;
            // The string is parsed once, and all later queries and opens use the parsed URI.
            _fileUri = global::Android.Net.Uri.Parse(_path)!;
        }

        public static IDataStore Create(string path)
        {
            if (path == null)
            {
                return null;
            }

            if (!path.StartsWith(ExternalFilePathPrefix, StringComparison.InvariantCultureIgnoreCase))
            {
                return new Mono.DataStore(path);
            }

            return new ContentResolverDataStore(path);
        }

        public IDataContainer Container
        {
            get { throw new NotSupportedException("content:// link doesn't allow to work with file location."); }
        }

        public DateTime CreationTimeUtc
        {
            get
            {
                return default;
            }
            set
            {
                throw new NotSupportedException("Application works with external files in read-only mode");
            }
        }

        public string FullName
        {
            get
            {
                return _path;
            }
        }

        /// <summary>
        /// Availability is probed by opening and then closing an input stream; a failure is
        /// reported and counts as unavailable.
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                try
                {
                    using Stream stream = _contentResolver.OpenInputStream(_fileUri)!;

                    if (stream != null)
                    {
                        return true;
                    }

                    return false;
                }
                catch (Exception ex)
                {
                    TypeResolve.New<IReport>().Exception(ex);
                    return false;
                }
            }
        }

        public bool IsFile
        {
            get
            {
                return true;
            }
        }

        public bool IsFolder
        {
            get
            {
                return false;
            }
        }

        public bool IsWriteProtected
        {
            get
            {
                return false;
            }
            set
            {
                throw new NotSupportedException("Application works with external files in read-only mode");
            }
        }

        public DateTime LastAccessTimeUtc
        {
            get
            {
                return default;
            }
            set
            {
                throw new NotSupportedException("Application works with external files in read-only mode");
            }
        }

        public DateTime LastWriteTimeUtc
        {
            get
            {
                return default;
            }
            set
            {
                throw new NotSupportedException("Application works with external files in read-only mode");
            }
        }

        /// <summary>
        /// Each call opens a new stream; a provider stream that cannot seek gives 0 instead of a
        /// length.
        /// </summary>
        public long Length()
        {
            using Stream stream = _contentResolver.OpenInputStream(_fileUri)!;

            if (stream == null)
            {
                return 0;
            }

            if (!stream.CanSeek)
            {
                return 0;
            }

            return stream.Length;
        }

        public string Name
        {
            get
            {
                string fileName = null;

                try
                {
                    using (global::Android.Database.ICursor cursor = _contentResolver.Query(_fileUri, null, null, null, null))
                    {
                        if (cursor != null && cursor.MoveToFirst())
                        {
                            int index = cursor.GetColumnIndex(global::Android.Provider.MediaStore.MediaColumns.DisplayName);

                            if (index >= 0)
                            {
                                fileName = cursor.GetString(index);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    TypeResolve.New<IReport>().Exception(ex);
                }

                if (fileName == null)
                {
                    fileName = Path.GetFileName(_fileUri.Path)!;

                    if (!fileName.EndsWith(".axx", StringComparison.InvariantCultureIgnoreCase))
                    {
                        fileName += ".axx";
                    }
                }

                return fileName;
            }
        }

        public bool IsEncryptable
        {
            get { return true; }
        }

        public void Delete()
        {
            throw new NotSupportedException("Application works with external files in read-only mode");
        }

        public bool IsLocked()
        {
            return false; // Not supported
        }

        public void MoveTo(string destinationFileName)
        {
            throw new NotSupportedException("Application works with external files in read-only mode");
        }

        /// <summary>
        /// The caller owns the returned stream. Provider errors are reported, then rethrown as
        /// FileNotFoundException naming the URI.
        /// </summary>
        public Stream OpenRead()
        {
            try
            {
                return _contentResolver.OpenInputStream(_fileUri)!;
            }
            catch (Exception ex)
            {
                TypeResolve.New<IReport>().Exception(ex);
                throw new FileNotFoundException("Can't open file " + _fileUri?.ToString());
            }
        }

        public Stream OpenUpdate()
        {
            throw new NotSupportedException("Application works with external files in read-only mode");
        }

        public Stream OpenWrite()
        {
            throw new NotSupportedException("Application works with external files in read-only mode");
        }

        public void SetFileTimes(DateTime creationTimeUtc, DateTime lastAccessTimeUtc, DateTime lastWriteTimeUtc)
        {
            throw new NotSupportedException("Application works with external files in read-only mode");
        }

        /// <summary>
        /// Never assigned here, so it stays false.
        /// </summary>
        public bool IsNetworkPath { get; }

        public DateTime LastAccessTime => default;
    }
}
