// Stand-in for the site's kernel: favourite folders, chat sessions and notifications.
namespace Brirezo.BiliKernel.Models;

public sealed class FavoriteFolder
{
    public string Id { get; set; }

    public string Title { get; set; }

    public Uri Cover { get; set; }

    public List<string> VideoIds { get; set; } = [];
}

public sealed class ChatSession
{
    public UserProfile User { get; set; }

    public string LastMessage { get; set; }

    public DateTimeOffset LastMessageTime { get; set; }
}

public enum NotifyMessageType
{
    Reply,
    At,
    Like,
}

public sealed class NotifyMessage
{
    public NotifyMessageType Type { get; set; }

    public bool IsUnread { get; set; }
}
