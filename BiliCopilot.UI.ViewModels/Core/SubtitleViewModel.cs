using Brirezo.BiliKernel.Models;
using CommunityToolkit.Mvvm.ComponentModel;

namespace BiliCopilot.UI.ViewModels.Core;

/// <summary>
/// The subtitle line at the playback position.
/// </summary>
public sealed partial class SubtitleViewModel : ObservableObject
{
    [ObservableProperty]
    private string _currentSubtitle = string.Empty;

    public IReadOnlyList<SubtitleLine> Lines { get; set; } = [];

    /// <summary>
    /// Shows the line whose span holds <paramref name="seconds"/>; nothing between lines.
    /// </summary>
    public void UpdatePosition(double seconds)
        => CurrentSubtitle = Lines.FirstOrDefault(p => p.Start <= seconds && seconds < p.End)?.Text ?? string.Empty;
}
