using Brirezo.BiliKernel.Models;

namespace BiliCopilot.UI.ViewModels.Items;

/// <summary>
/// A partition in a navigation list.
/// </summary>
public sealed class PartitionItemViewModel(Partition data)
{
    public Partition Data { get; } = data;

    public string Title => Data.Name;

    public IReadOnlyList<PartitionItemViewModel> Children { get; } = [.. data.Children.Select(p => new PartitionItemViewModel(p))];
}
