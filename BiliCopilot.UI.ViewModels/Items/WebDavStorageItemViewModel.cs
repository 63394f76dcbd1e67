using BiliCopilot.UI.Models;
using BiliCopilot.UI.ViewModels.View;
using CommunityToolkit.Mvvm.Input;

namespace BiliCopilot.UI.ViewModels.Items;

/// <summary>
/// An entry of a WebDAV folder, among the <paramref name="folderItems"/> beside it.
/// </summary>
public sealed partial class WebDavStorageItemViewModel(WebDavStorageItem data, IList<WebDavStorageItem> folderItems, WebDavPlayerPageViewModel player, Launcher launcher)
{
    public WebDavStorageItem Data => data;

    /// <summary>
    /// Segoe Fluent Icons glyph: folder, video or document.
    /// </summary>
    public string Icon => data.IsFolder ? "\uE8B7" : data.IsVideo ? "\uE714" : "\uE8A5";

    public bool IsEnabled => data.IsFolder || data.IsVideo;

    /// <summary>
    /// A video plays with the videos after it in its folder; a folder opens its address.
    /// </summary>
    [RelayCommand]
    private Task ActivateAsync()
    {
        if (data.IsFolder)
        {
            launcher.Open(data.Uri.ToString());
            return Task.CompletedTask;
        }

        return data.IsVideo ? player.PlayListAsync([.. folderItems.Where(p => p.IsVideo).SkipWhile(p => p != data)]) : Task.CompletedTask;
    }
}
