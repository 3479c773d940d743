using System;
using CyveZo.Common;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// Whether an operation on a folder takes in its subfolders.
    /// </summary>
    public enum FolderOperationMode
    {
        NonRecursive,
        Recursive,
    }

    /// <summary>
    /// Whether files of an earlier format are encrypted again in the current one when opened.
    /// </summary>
    public enum EncryptionUpgradeMode
    {
        DoNotUpgrade,
        DoAutomaticUpgrade,
    }

    /// <summary>
    /// What the last check for a newer version found.
    /// </summary>
    public enum VersionUpdateStatus
    {
        NoUpdatingPossible,
        UpdatingIsUpToDate,
        UpdatingIsNotUpToDate,
        NoUpdatesFound,
        UpdateAvailable,
    }

    /// <summary>
    /// The newest version there is to download, and how urgent updating to it is.
    /// </summary>
    public class DownloadVersion
    {
        public DownloadVersion(Version version, UpdateLevels level)
        {
            Version = version;
            Level = level;
        }

        public Version Version { get; }

        public UpdateLevels Level { get; }
    }
}
