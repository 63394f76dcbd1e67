namespace BiliCopilot.UI.Controls.WebDav;

/// <summary>
/// WebDAV 存储项控件.
/// </summary>
public sealed partial class WebDavStorageItemControl : WebDavStorageItemControlBase
{
    /// <summary>
    /// Initializes a new instance of the <see cref="WebDavStorageItemControl"/> class.
    /// </summary>
    public WebDavStorageItemControl() => InitializeComponent();
}
