using Brirezo.BiliKernel.Models;

namespace BiliCopilot.UI.ViewModels.Items;

/// <summary>
/// A live room card.
/// </summary>
public sealed class LiveItemViewModel(LiveInformation data)
{
    public LiveInformation Data { get; } = data;
}
