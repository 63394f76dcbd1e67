using Brirezo.BiliKernel.Models;
using FluentIcons.Common;

namespace BiliCopilot.UI.ViewModels.Items;

/// <summary>
/// A section of the popular page.
/// </summary>
public sealed class PopularSectionItemViewModel(Symbol icon, string title)
{
    public Symbol Icon => icon;

    public string Title => title;
}

/// <summary>
/// A partition of the popular ranking.
/// </summary>
public sealed class PopularRankPartitionViewModel(Partition data)
{
    public Uri Logo => data.Logo;

    public string Title => data.Name;
}
