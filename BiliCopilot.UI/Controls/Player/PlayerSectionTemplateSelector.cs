using BiliCopilot.UI.ViewModels.Components;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BiliCopilot.UI.Controls.Player;

/// <summary>
/// Picks the view of a player side section by the section's type.
/// </summary>
public sealed partial class PlayerSectionTemplateSelector : DataTemplateSelector
{
    public DataTemplate AITemplate { get; set; }

    public DataTemplate InfoTemplate { get; set; }

    public DataTemplate PlaylistTemplate { get; set; }

    public DataTemplate SeasonTemplate { get; set; }

    public DataTemplate PartTemplate { get; set; }

    public DataTemplate RecommendTemplate { get; set; }

    public DataTemplate CommentTemplate { get; set; }

    protected override DataTemplate SelectTemplateCore(object item) => item switch
    {
        VideoPlayerAISectionDetailViewModel => AITemplate,
        VideoPlayerInfoSectionDetailViewModel => InfoTemplate,
        VideoPlayerPlaylistSectionDetailViewModel => PlaylistTemplate,
        VideoPlayerSeasonSectionDetailViewModel => SeasonTemplate,
        VideoPlayerPartSectionDetailViewModel => PartTemplate,
        VideoPlayerRecommendSectionDetailViewModel => RecommendTemplate,
        CommentMainViewModel => CommentTemplate,
        _ => null,
    };

    protected override DataTemplate SelectTemplateCore(object item, DependencyObject container) => SelectTemplateCore(item);
}
