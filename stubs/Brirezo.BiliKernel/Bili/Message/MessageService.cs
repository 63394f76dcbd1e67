// Stand-in for the site's kernel: chat sessions and notifications, served from memory.
using Brirezo.BiliKernel.Models;

namespace Brirezo.BiliKernel.Bili.Message;

public interface IMessageService
{
    Task<ChatSession> GetChatSessionAsync(string userId);

    Task<IReadOnlyList<NotifyMessage>> GetNotificationsAsync(NotifyMessageType type);
}

public sealed class MessageService(BiliKernelData data) : IMessageService
{
    public Task<ChatSession> GetChatSessionAsync(string userId)
        => Task.FromResult(data.ChatSessions.FirstOrDefault(p => p.User.Id == userId) ?? throw new KeyNotFoundException($"No chat with {userId}."));

    public Task<IReadOnlyList<NotifyMessage>> GetNotificationsAsync(NotifyMessageType type)
        => Task.FromResult<IReadOnlyList<NotifyMessage>>([.. data.Notifications.Where(p => p.Type == type)]);
}
