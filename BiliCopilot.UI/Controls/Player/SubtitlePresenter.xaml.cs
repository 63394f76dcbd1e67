/*
 * Code-behind for the subtitle view, whose behaviour comes from SubtitleControlBase.
 */
using BiliCopilot.UI.Extensions;
using BiliCopilot.UI.ViewModels.Core;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Brirezo.WinUI.Share.Converters;

namespace BiliCopilot.UI.Controls.Player;

/// <summary>
/// 字幕视图.
/// </summary>
public sealed partial class SubtitlePresenter : SubtitleControlBase
{
    /// <summary>
    /// InitializeComponent loads the paired XAML so its elements exist before use.
    /// </summary>
    public SubtitlePresenter() => InitializeComponent();
}
