namespace BiliCopilot.UI.Models;

/// <summary>
/// One entry of a WebDAV folder.
/// </summary>
public sealed record WebDavStorageItem(string DisplayName, Uri Uri, bool IsFolder, string ContentType)
{
    public bool IsVideo => !IsFolder && ContentType?.StartsWith("video/", StringComparison.OrdinalIgnoreCase) == true;
}
