using BiliCopilot.UI.Extensions;
using Brirezo.BiliKernel;
using Microsoft.Extensions.DependencyInjection;

namespace BiliCopilot.Tests;

/// <summary>
/// Joins the services as the app's start does, over the test's own data.
/// </summary>
internal static class TestApp
{
    public static IServiceProvider Start(BiliKernelData data)
        => new ServiceCollection().AddBiliCopilot(data).BuildServiceProvider();

    public static T Get<T>(this IServiceProvider provider) => provider.GetRequiredService<T>();
}
