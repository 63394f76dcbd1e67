/*
 * Tests that player settings persist in the app folder and that the player-type flags follow the
 * chosen player. A setting assigned on one view model is read by a new view model started on the
 * same folder, with no save step in between. A fake launcher records which files the settings page
 * opens.
 */
using BiliCopilot.UI.Models;
using BiliCopilot.UI.Models.Constants;
using BiliCopilot.UI.ViewModels.View;

namespace BiliCopilot.Tests;

public class SettingsTests
{
    /// <summary>
    /// Each call starts a new app, so two calls on one folder share only what was written to disk.
    /// </summary>
    private static SettingsPageViewModel Open(string folder) => TestApp.Start(folder: folder).Get<SettingsPageViewModel>();

    [Fact]
    public void WithNoSettingsFileTheDefaultsThenASettingIsWhatANewViewModelReads()
    {
        var folder = TestApp.NewFolder();
        var vm = Open(folder);
        Assert.Equal(30, vm.SingleFastForwardAndRewindSpan);
        // Reading the defaults (a 30 span) does not create settings.json.
        Assert.False(File.Exists(Path.Combine(folder, "settings.json")));

        (vm.AutoPlayNext, vm.PreferCodec, vm.SingleFastForwardAndRewindSpan) = (false, PreferCodecType.AV1, 12.5);
        // Only assignments happened before this reopen, so setting a property must persist it
        // right away.
        vm = Open(folder);
        Assert.Equal((false, PreferCodecType.AV1, 12.5), (vm.AutoPlayNext, vm.PreferCodec, vm.SingleFastForwardAndRewindSpan));
    }

    [Fact]
    public void PlayerTypeFlagsFollowThePlayerType()
    {
        var vm = Open(TestApp.NewFolder());
        var changed = new List<string>();
        vm.PropertyChanged += (_, e) => changed.Add(e.PropertyName);
        Assert.Equal((true, false, false), (vm.IsIslandPlayerType, vm.IsExternalPlayerType, vm.IsMpvCustomOptionVisible));
        // The default type sets only the island flag. Mpv sets only the custom-option flag and
        // raises PropertyChanged for that derived flag too.
        vm.PlayerType = PlayerType.Mpv;
        Assert.Equal((false, false, true), (vm.IsIslandPlayerType, vm.IsExternalPlayerType, vm.IsMpvCustomOptionVisible));
        Assert.Contains(nameof(vm.IsMpvCustomOptionVisible), changed);
    }

    [Fact]
    public void OpenMpvConfigCreatesTheFileAndOpensIt()
    {
        var provider = TestApp.Start();
        var vm = provider.Get<SettingsPageViewModel>();
        vm.OpenMpvConfigCommand.Execute(null);
        // Exactly one path is opened. It is named mpv.conf and exists on disk afterwards, so the
        // command creates the file before it opens it.
        var opened = Assert.Single(((RecordingLauncher)provider.Get<Launcher>()).Opened);
        Assert.Equal("mpv.conf", Path.GetFileName(opened));
        Assert.True(File.Exists(opened));
    }
}
