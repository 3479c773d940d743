/*
 * Builds a new file operation context from an existing one, copying its name, message and error
 * status and adding the opened file.
 */
using System;
using CyveZo.Core.Session;
using CyveZo.Core.UI;

namespace CyveZo.App.Shared.Mobile.Core
{
    public class FileOpenedContext : FileOperationContext
    {
        public FileOpenedContext(FileOperationContext context, ActiveFile activeFile) : base(context.FullName, context.InternalMessage, context.ErrorStatus)
        {
            if (context == null)
                throw new ArgumentNullException(nameof(context));

            AddedFile = activeFile;
        }

        /// <summary>
        /// Assigned only in the constructor, and a null activeFile is stored as given.
        /// </summary>
        public ActiveFile AddedFile { get; private set; }
    }
}
