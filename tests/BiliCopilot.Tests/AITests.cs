using BiliCopilot.UI.ViewModels.Components;
using BiliCopilot.UI.ViewModels.View;
using Brirezo.BiliKernel;
using Brirezo.BiliKernel.Models;

namespace BiliCopilot.Tests;

public class AITests
{
    private static async Task<(AIViewModel AI, List<string> Temps)> AskAsync(bool streaming, VideoInformation video)
    {
        var provider = TestApp.Start(new BiliKernelData { Videos = [video] });
        provider.Get<SettingsPageViewModel>().IsAIStreamingResponse = streaming;
        var page = provider.Get<VideoPlayerPageViewModel>();
        await page.InitializeCommand.ExecuteAsync(video);
        var ai = page.Sections.OfType<VideoPlayerAISectionDetailViewModel>().Single().AI;
        var temps = new List<string>();
        ai.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(AIViewModel.TempResult) && ai.TempResult is not null)
            {
                temps.Add(ai.TempResult);
            }
        };
        await ai.QuickItems[0].ExecuteCommand.ExecuteAsync(null);
        return (ai, temps);
    }

    private static VideoInformation Video(string title, string description) => new() { Id = "v", Title = title, Description = description, Author = new UserProfile { Name = "host" } };

    [Fact]
    public async Task StreamingShowsThePartsThenTheWholeAnswer()
    {
        var (ai, temps) = await AskAsync(true, Video("talk", "cats"));
        Assert.Equal(("talk", "host"), (ai.SourceTitle, ai.SourceSubtitle));
        Assert.Equal("**要点**\n\n- talk\n- cats\n", ai.FinalResult);
        Assert.Equal("**要点**\n\n- talk\n- cats\n", temps[^1]);
        Assert.True(temps.Count > 1);
        Assert.Null(ai.TempResult);
        Assert.Null(ai.ProgressTip);
        Assert.Equal(ai.QuickItems[0].Title, ai.RequestText);
    }

    [Fact]
    public async Task WithoutStreamingOnlyTheWholeAnswer()
    {
        var (ai, temps) = await AskAsync(false, Video("talk", "cats"));
        Assert.Empty(temps);
        Assert.Equal("**要点**\n\n- talk\n- cats\n", ai.FinalResult);
        Assert.Null(ai.ProgressTip);
    }

    [Fact]
    public async Task AFailureShowsTheErrorAndClearsTheProgress()
    {
        var (ai, _) = await AskAsync(true, Video(" ", null));
        Assert.NotNull(ai.ErrorMessage);
        Assert.Null(ai.FinalResult);
        Assert.Null(ai.ProgressTip);
    }
}
