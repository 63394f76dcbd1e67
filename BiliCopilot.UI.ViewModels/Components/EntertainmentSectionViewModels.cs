using System.Collections.ObjectModel;
using BiliCopilot.UI.Extensions;
using Brirezo.BiliKernel.Bili.Entertainment;
using Brirezo.BiliKernel.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace BiliCopilot.UI.ViewModels.Components;

/// <summary>
/// A section of the anime or cinema page.
/// </summary>
public abstract partial class EntertainmentSectionViewModelBase : ObservableObject
{
    [RelayCommand]
    protected abstract Task RefreshAsync();
}

/// <summary>
/// The index of one kind of series or films.
/// </summary>
public sealed partial class EntertainmentIndexViewModel(EntertainmentType sectionType, IEntertainmentService service) : EntertainmentSectionViewModelBase
{
    public EntertainmentType SectionType => sectionType;

    public ObservableCollection<SeasonInformation> Items { get; } = [];

    protected override async Task RefreshAsync() => Items.ReplaceWith(await service.GetIndexAsync(sectionType));
}

/// <summary>
/// The anime release timeline, one day selected.
/// </summary>
public sealed partial class AnimeTimelineViewModel(IEntertainmentService service) : EntertainmentSectionViewModelBase
{
    [ObservableProperty]
    private TimelineInformation _selectedTimeline;

    public ObservableCollection<TimelineInformation> Timelines { get; } = [];

    /// <summary>
    /// Reloads the timeline; the selected day stays selected by date, else the first is.
    /// </summary>
    protected override async Task RefreshAsync()
    {
        var date = SelectedTimeline?.Date;
        Timelines.ReplaceWith(await service.GetTimelineAsync());
        SelectedTimeline = Timelines.FirstOrDefault(p => p.Date == date) ?? Timelines.FirstOrDefault();
    }
}
