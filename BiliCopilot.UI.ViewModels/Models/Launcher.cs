using System.Diagnostics;

namespace BiliCopilot.UI.Models;

/// <summary>
/// Opens a web address or a file with the system's default handler.
/// </summary>
public class Launcher
{
    public virtual void Open(string target)
        => Process.Start(new ProcessStartInfo(target) { UseShellExecute = true });

    public void OpenUserSpace(string userId, string tab = null)
        => Open($"https://space.bilibili.com/{userId}/{tab}");
}
