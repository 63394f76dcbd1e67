using BiliCopilot.UI.Extensions;
using BiliCopilot.UI.Models;
using Brirezo.BiliKernel;
using Brirezo.BiliKernel.Resolvers.WinUIToken;
using Microsoft.Extensions.DependencyInjection;

namespace BiliCopilot.Tests;

/// <summary>
/// Joins the services as the app's start does, over the test's own data and data folder.
/// </summary>
internal static class TestApp
{
    public static IServiceProvider Start(BiliKernelData data = null, string folder = null)
    {
        folder ??= NewFolder();
        return new ServiceCollection()
            .AddBiliCopilot(data ?? new BiliKernelData(), folder)
            .AddSingleton<IBiliTokenResolver>(new WinUITokenResolver(folder))
            .AddSingleton<Launcher, RecordingLauncher>()
            .BuildServiceProvider();
    }

    public static string NewFolder() => Directory.CreateTempSubdirectory("bilicopilot-").FullName;

    public static T Get<T>(this IServiceProvider provider) => provider.GetRequiredService<T>();
}

/// <summary>
/// Keeps what would have been opened.
/// </summary>
internal sealed class RecordingLauncher : Launcher
{
    public List<string> Opened { get; } = [];

    public override void Open(string target) => Opened.Add(target);
}
