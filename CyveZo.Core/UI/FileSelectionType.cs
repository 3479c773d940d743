namespace CyveZo.Core.UI
{
    /// <summary>
    /// What a selection of files or folders is for.
    /// </summary>
    public enum FileSelectionType
    {
        Undefined,
        AllPossible,
        Encrypt,
        Decrypt,
        /// <summary>
        /// The same choice as <see cref="Decrypt"/>, under the name the Mac head reads.
        /// </summary>
        DecryptFiles = Decrypt,
        DecryptFolder,
        Wipe,
        WipeConfirm,
        /// <summary>
        /// The same question as <see cref="WipeConfirm"/>, under the name the Mac head reads.
        /// </summary>
        ConfirmWipe = WipeConfirm,
        OpenEncrypted,
        /// <summary>
        /// The same choice as <see cref="OpenEncrypted"/>, under the name the Mac head reads.
        /// </summary>
        OpenLaunch = OpenEncrypted,
        Notepad,
        SaveAs,
        SaveEncryptedAs,
        SaveDecryptedAs,
        AnonymousRename,
        Folder,
        FolderSelection,
        ChooseFolder,
        IndividualFilesAttach,
        KeyFileEncrypt,
        CryptIdKeyFile,
        ImportPublicKeys,
        ImportPrivateKeys,
        BackupAs,
        BackupImportV2Key1,
        BackupImportV2Txt,
        BackupMigrateSourceV2,
    }
}
