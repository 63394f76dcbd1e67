using BiliCopilot.UI.Models;
using BiliCopilot.UI.ViewModels.Core;

namespace BiliCopilot.UI.ViewModels.View;

/// <summary>
/// The WebDAV player page: the file playing and the files after it.
/// </summary>
public sealed partial class WebDavPlayerPageViewModel : PlayerPageViewModelBase<WebDavStorageItem>
{
    protected override string GetTitle(WebDavStorageItem item) => item.DisplayName;

    protected override Task PlayAsync(WebDavStorageItem item)
    {
        Current = item;
        return Task.CompletedTask;
    }
}
