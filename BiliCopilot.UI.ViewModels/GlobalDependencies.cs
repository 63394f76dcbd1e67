using Microsoft.Extensions.DependencyInjection;

namespace BiliCopilot.UI;

/// <summary>
/// The app's service provider, for controls that cannot take constructor arguments.
/// </summary>
public static class GlobalDependencies
{
    /// <summary>
    /// Set once at the start.
    /// </summary>
    public static IServiceProvider ServiceProvider { get; set; }

    /// <summary>
    /// The registered <typeparamref name="T"/> for <paramref name="owner"/>, the control that asks.
    /// </summary>
    public static T Get<T>(object owner)
        => ServiceProvider.GetRequiredService<T>();
}
