using System.Reflection;
using System.Runtime.CompilerServices;
using BiliCopilot.UI.Models;
using BiliCopilot.UI.Models.Constants;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace BiliCopilot.UI.ViewModels.View;

/// <summary>
/// The settings page. Each setting reads from and writes to the settings store at once.
/// </summary>
public sealed partial class SettingsPageViewModel(SettingsStore settings, Launcher launcher) : ObservableObject
{
    /// <summary>
    /// AIViewModel reads this on every streamed part to decide whether partial answers are shown.
    /// </summary>
    public bool IsAIStreamingResponse { get => Get(true); set => Set(value); }

    public bool HideWhenCloseWindow { get => Get(false); set => Set(value); }

    public bool IsArticleNavVisible { get => Get(true); set => Set(value); }

    public bool IsCinemaNavVisible { get => Get(true); set => Set(value); }

    public bool IsAnimeNavVisible { get => Get(true); set => Set(value); }

    public bool IsLiveNavVisible { get => Get(true); set => Set(value); }

    public bool IsVideoNavVisible { get => Get(true); set => Set(value); }

    public bool IsMomentNavVisible { get => Get(true); set => Set(value); }

    public bool IsPopularNavVisible { get => Get(true); set => Set(value); }

    public bool IsNotificationEnabled { get => Get(true); set => Set(value); }

    public bool IsVideoMomentNotificationEnabled { get => Get(true); set => Set(value); }

    public bool NoP2P { get => Get(false); set => Set(value); }

    public bool AutoPlayNext { get => Get(true); set => Set(value); }

    public bool PlayNextWithoutTip { get => Get(false); set => Set(value); }

    public bool IsAutoPlayNextRecommendVideo { get => Get(false); set => Set(value); }

    public bool EndWithPlaylist { get => Get(true); set => Set(value); }

    public bool AutoLoadHistory { get => Get(true); set => Set(value); }

    public bool IsAutoPlayWhenLoaded { get => Get(true); set => Set(value); }

    public bool UseWebPlayerWhenLive { get => Get(false); set => Set(value); }

    public bool BottomProgressVisible { get => Get(true); set => Set(value); }

    public bool PlayerSpeedEnhancement { get => Get(false); set => Set(value); }

    public bool GlobalPlayerSpeed { get => Get(false); set => Set(value); }

    public bool ShowSearchRecommend { get => Get(true); set => Set(value); }

    /// <summary>
    /// Seconds of one fast forward or rewind.
    /// </summary>
    public double SingleFastForwardAndRewindSpan { get => Get(30d); set => Set(value); }

    public PlayerType PlayerType
    {
        // Passes Island to the store as the default.
        get => Get(PlayerType.Island);
        set
        {
            Set(value);
            // IsIslandPlayerType, IsExternalPlayerType and IsMpvCustomOptionVisible are computed
            // from PlayerType and have no setters. They are notified here because bound views
            // would otherwise keep stale values.
            OnPropertyChanged(nameof(IsIslandPlayerType));
            OnPropertyChanged(nameof(IsExternalPlayerType));
            OnPropertyChanged(nameof(IsMpvCustomOptionVisible));
        }
    }

    public PreferDecodeType PreferDecode { get => Get(PreferDecodeType.Auto); set => Set(value); }

    public ExternalPlayerType ExternalPlayerType { get => Get(ExternalPlayerType.Mpv); set => Set(value); }

    public PlayerDisplayMode DefaultPlayerDisplayMode { get => Get(PlayerDisplayMode.Default); set => Set(value); }

    public PreferQualityType PreferQuality { get => Get(PreferQualityType.Auto); set => Set(value); }

    public PreferCodecType PreferCodec { get => Get(PreferCodecType.H264); set => Set(value); }

    public MTCBehavior MTCBehavior { get => Get(MTCBehavior.Automatic); set => Set(value); }

    public bool IsIslandPlayerType => PlayerType == PlayerType.Island;

    public bool IsExternalPlayerType => PlayerType == PlayerType.External;

    public bool IsMpvCustomOptionVisible => PlayerType == PlayerType.Mpv;

    /// <summary>
    /// Enum.GetValues returns members in numeric order. Here that is declaration order, so the
    /// choices appear as declared.
    /// </summary>
    public IReadOnlyList<PlayerType> PlayerTypeCollection { get; } = Enum.GetValues<PlayerType>();

    public IReadOnlyList<PreferDecodeType> PreferDecodeCollection { get; } = Enum.GetValues<PreferDecodeType>();

    public IReadOnlyList<ExternalPlayerType> ExternalPlayerTypeCollection { get; } = Enum.GetValues<ExternalPlayerType>();

    public IReadOnlyList<PlayerDisplayMode> PlayerDisplayModeCollection { get; } = Enum.GetValues<PlayerDisplayMode>();

    public IReadOnlyList<PreferQualityType> PreferQualityCollection { get; } = Enum.GetValues<PreferQualityType>();

    public IReadOnlyList<PreferCodecType> PreferCodecCollection { get; } = Enum.GetValues<PreferCodecType>();

    public IReadOnlyList<MTCBehavior> MTCBehaviorCollection { get; } = Enum.GetValues<MTCBehavior>();

    /// <summary>
    /// Null when there is no entry assembly or it carries no version.
    /// </summary>
    public string PackageVersion => Assembly.GetEntryAssembly()?.GetName().Version?.ToString();

    public string Copyright => Assembly.GetEntryAssembly()?.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright;

    /// <summary>
    /// Opens mpv.conf of the app's data folder, created empty when absent.
    /// </summary>
    [RelayCommand]
    private void OpenMpvConfig()
    {
        // The file sits in the settings folder. If it is missing, it is created empty along with
        // its folder before the launcher opens it.
        var path = Path.Combine(settings.Folder, "mpv.conf");
        if (!File.Exists(path))
        {
            Directory.CreateDirectory(settings.Folder);
            File.WriteAllText(path, string.Empty);
        }

        launcher.Open(path);
    }

    /// <summary>
    /// CallerMemberName fills key with the calling property's name. Renaming a property therefore
    /// changes its key, and values stored under the old name are no longer read.
    /// </summary>
    private T Get<T>(T defaultValue, [CallerMemberName] string key = null)
        => settings.Read(key, defaultValue);

    private void Set<T>(T value, [CallerMemberName] string key = null)
    {
        // Writes before notifying, so a handler that reads the property goes to the store after
        // the write.
        settings.Write(key, value);
        OnPropertyChanged(key);
    }
}
