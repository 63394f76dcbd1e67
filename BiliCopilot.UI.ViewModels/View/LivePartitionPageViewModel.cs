using System.Collections.ObjectModel;
using BiliCopilot.UI.Extensions;
using BiliCopilot.UI.ViewModels.Components;
using BiliCopilot.UI.ViewModels.Items;
using Brirezo.BiliKernel.Bili.Live;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace BiliCopilot.UI.ViewModels.View;

/// <summary>
/// The live partition page: main partitions, their sub-partitions, and the rooms of the one opened.
/// </summary>
public sealed partial class LivePartitionPageViewModel(ILiveDiscoveryService service) : ObservableObject
{
    private const double DefaultSubNavColumnWidth = 200;
    private double _subNavShownWidth = DefaultSubNavColumnWidth;
    private bool _isInitialized;

    [ObservableProperty]
    private double _navColumnWidth = 240;

    [ObservableProperty]
    private double _subNavColumnWidth;

    [ObservableProperty]
    private bool _isNavColumnManualHide;

    [ObservableProperty]
    private PartitionItemViewModel _selectedMainSection;

    [ObservableProperty]
    private bool _isSubNavEnabled;

    [ObservableProperty]
    private LivePartitionDetailViewModel _selectedDetail;

    public ObservableCollection<PartitionItemViewModel> MainSections { get; } = [];

    public ObservableCollection<LiveItemViewModel> RecommendLives { get; } = [];

    /// <summary>
    /// Loads the partitions and the recommended rooms, once.
    /// </summary>
    [RelayCommand]
    private async Task InitializeAsync()
    {
        if (_isInitialized)
        {
            return;
        }

        _isInitialized = true;
        MainSections.ReplaceWith((await service.GetPartitionsAsync()).Select(p => new PartitionItemViewModel(p)));
        RecommendLives.ReplaceWith((await service.GetRecommendLivesAsync()).Select(p => new LiveItemViewModel(p)));
    }

    /// <summary>
    /// Selects a main partition; its sub-partitions, if any, are listed and nothing is opened yet.
    /// </summary>
    [RelayCommand]
    private void SelectMainSection(PartitionItemViewModel section)
    {
        SelectedMainSection = section;
        SelectedDetail = null;
        IsSubNavEnabled = section?.Children.Count > 0;
    }

    [RelayCommand]
    private async Task SelectSubSectionAsync(PartitionItemViewModel section)
    {
        var detail = new LivePartitionDetailViewModel(section, service);
        SelectedDetail = detail;
        await detail.RefreshCommand.ExecuteAsync(null);
    }

    // The sub column takes no room while there is no sub-navigation, and gets its last width back.
    partial void OnIsSubNavEnabledChanged(bool value)
        => SubNavColumnWidth = value ? _subNavShownWidth : 0;

    partial void OnSubNavColumnWidthChanged(double value)
    {
        if (value > 0 && IsSubNavEnabled && !IsNavColumnManualHide)
        {
            _subNavShownWidth = value;
        }
    }
}
