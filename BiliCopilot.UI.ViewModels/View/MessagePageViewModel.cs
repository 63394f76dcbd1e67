using BiliCopilot.UI.ViewModels.Components;
using Brirezo.BiliKernel.Bili.Message;
using Brirezo.BiliKernel.Models;

namespace BiliCopilot.UI.ViewModels.View;

/// <summary>
/// The message page: a section per kind of notification.
/// </summary>
public sealed class MessagePageViewModel(IMessageService service)
{
    public IReadOnlyList<NotifyMessageSectionViewModel> Sections { get; } = [.. Enum.GetValues<NotifyMessageType>().Select(p => new NotifyMessageSectionViewModel(p, service))];
}
