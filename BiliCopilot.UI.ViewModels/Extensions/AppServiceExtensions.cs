using BiliCopilot.UI.Models;
using BiliCopilot.UI.ViewModels.Components;
using BiliCopilot.UI.ViewModels.View;
using Brirezo.BiliKernel;
using Brirezo.BiliKernel.Bili.AI;
using Brirezo.BiliKernel.Bili.Article;
using Brirezo.BiliKernel.Bili.Entertainment;
using Brirezo.BiliKernel.Bili.Live;
using Brirezo.BiliKernel.Bili.Message;
using Brirezo.BiliKernel.Bili.Player;
using Brirezo.BiliKernel.Bili.User;
using Microsoft.Extensions.DependencyInjection;

namespace BiliCopilot.UI.Extensions;

/// <summary>
/// The app's service registration.
/// </summary>
public static class AppServiceExtensions
{
    /// <summary>
    /// Registers the kernel services over <paramref name="data"/>, the settings of <paramref name="appDataFolder"/> and the view models.
    /// </summary>
    public static IServiceCollection AddBiliCopilot(this IServiceCollection services, BiliKernelData data, string appDataFolder)
        => services
            .AddSingleton(data)
            .AddSingleton(new SettingsStore(appDataFolder))
            .AddSingleton<Launcher>()
            .AddSingleton<SettingsPageViewModel>()
            .AddSingleton<ILiveDiscoveryService, LiveDiscoveryService>()
            .AddSingleton<IUserService, UserService>()
            .AddSingleton<IPlayerService, PlayerService>()
            .AddSingleton<IAIChatService, AIChatService>()
            .AddSingleton<IEntertainmentService, EntertainmentService>()
            .AddSingleton<IArticleService, ArticleService>()
            .AddSingleton<IMessageService, MessageService>()
            .AddTransient<AIViewModel>()
            .AddSingleton<VideoPlayerPageViewModel>()
            .AddSingleton<WebDavPlayerPageViewModel>()
            .AddSingleton<AnimePageViewModel>()
            .AddSingleton<CinemaPageViewModel>()
            .AddSingleton<PgcPlayerPageViewModel>()
            .AddSingleton<LivePlayerPageViewModel>()
            .AddSingleton<ArticleReaderPageViewModel>()
            .AddSingleton<MessagePageViewModel>()
            .AddSingleton<AccountViewModel>()
            .AddSingleton<FollowsPageViewModel>()
            .AddSingleton<LivePartitionPageViewModel>();
}
