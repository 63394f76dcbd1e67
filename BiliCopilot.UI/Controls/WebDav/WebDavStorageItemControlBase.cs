using BiliCopilot.UI.ViewModels.Items;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.WebDav;

/// <summary>
/// WebDAV 存储项控件基类.
/// </summary>
public abstract class WebDavStorageItemControlBase : LayoutUserControlBase<WebDavStorageItemViewModel>;
