using System;
using System.Collections.Generic;

namespace CyveZo.App.Mobile.Platforms.Android.Services;

/// <summary>
/// File types the device's own type map may not know, and the general types that more apps open.
/// </summary>
public static class AdditionalMimeTypeMapping
{
    private static readonly Dictionary<string, string> _mimeTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
    {
        { "txt", "text/plain" },
        { "csv", "text/csv" },
        { "log", "text/plain" },
        { "md", "text/markdown" },
        { "pdf", "application/pdf" },
        { "doc", "application/msword" },
        { "docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document" },
        { "xls", "application/vnd.ms-excel" },
        { "xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" },
        { "ppt", "application/vnd.ms-powerpoint" },
        { "pptx", "application/vnd.openxmlformats-officedocument.presentationml.presentation" },
        { "jpg", "image/jpeg" },
        { "jpeg", "image/jpeg" },
        { "png", "image/png" },
        { "gif", "image/gif" },
        { "bmp", "image/bmp" },
        { "heic", "image/heic" },
        { "mp3", "audio/mpeg" },
        { "mp4", "video/mp4" },
        { "zip", "application/zip" },
    };

    /// <summary>
    /// The type of the extension (without its dot); null when it is not known.
    /// </summary>
    public static string? DetermineMimeType(string extension)
    {
        return _mimeTypes.TryGetValue(extension.TrimStart('.'), out string? mimeType) ? mimeType : null;
    }

    /// <summary>
    /// An image, sound or video type becomes its general form (image/bmp gives image/*); other
    /// types are kept.
    /// </summary>
    public static string? ChangeMimeTypeToMoreGeneric(string? mimeType)
    {
        if (mimeType == null)
        {
            return null;
        }
        string family = mimeType.Split('/')[0];
        return family is "image" or "audio" or "video" ? family + "/*" : mimeType;
    }
}
