/*
 * Holds the AI question panel for one video. InjectVideo stores the video's title and description
 * as source text, clears every earlier result and builds two quick items whose callback is
 * SendAsync. SendAsync sends the item's prompt followed by that source text to the chat service
 * and gathers the streamed parts into one answer. When the stream ends, the whole answer goes to
 * FinalResult; if anything throws, the exception's message goes to ErrorMessage instead.
 * InjectVideo must run before a quick item is used, because the source text is set only there.
 */
using System.Text;
using BiliCopilot.UI.ViewModels.Items;
using BiliCopilot.UI.ViewModels.View;
using Brirezo.BiliKernel.Bili.AI;
using Brirezo.BiliKernel.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using FluentIcons.Common;

namespace BiliCopilot.UI.ViewModels.Components;

/// <summary>
/// Questions to the AI about a source (a video), and the answer.
/// </summary>
public sealed partial class AIViewModel(IAIChatService chat, SettingsPageViewModel settings) : ObservableObject
{
    /// <summary>
    /// The title and description joined by a newline. It is appended after every prompt and stays
    /// set between questions.
    /// </summary>
    private string _sourceText;

    [ObservableProperty]
    private Uri _sourceCover;

    [ObservableProperty]
    private string _sourceTitle;

    [ObservableProperty]
    private string _sourceSubtitle;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsQuickItemsVisible))]
    private IReadOnlyList<AIQuickItemViewModel> _quickItems = [];

    [ObservableProperty]
    private string _requestText;

    [ObservableProperty]
    private string _tempResult;

    [ObservableProperty]
    private string _finalResult;

    [ObservableProperty]
    private string _progressTip;

    [ObservableProperty]
    private string _errorMessage;

    public bool IsQuickItemsVisible => QuickItems.Count > 0;

    /// <summary>
    /// Makes <paramref name="video"/> what the questions are about.
    /// </summary>
    public void InjectVideo(VideoInformation video)
    {
        SourceCover = video.Cover;
        SourceTitle = video.Title;
        SourceSubtitle = video.Author?.Name;
        _sourceText = $"{video.Title}\n{video.Description}";
        // Clears the previous video's question, answers, tip and error, so nothing carries over to
        // the new video.
        RequestText = TempResult = FinalResult = ProgressTip = ErrorMessage = null;
        QuickItems =
        [
            new(Symbol.TextBulletListSquare, "总结视频", "概括视频的主要内容", "请总结这个视频的主要内容。", SendAsync),
            new(Symbol.Lightbulb, "提炼要点", "列出视频中值得记住的要点", "请列出这个视频的要点。", SendAsync),
        ];
    }

    private async Task SendAsync(AIQuickItemViewModel item)
    {
        RequestText = item.Title;
        TempResult = FinalResult = ErrorMessage = null;
        ProgressTip = "正在等待 AI 回复…";
        try
        {
            var answer = new StringBuilder();
            // A blank line separates the prompt from the source text.
            await foreach (var part in chat.SendAsync($"{item.Prompt}\n\n{_sourceText}"))
            {
                answer.Append(part);
                // The setting is read on every part, so changing it mid-answer takes effect at
                // once. With the setting off, only the final text is shown.
                if (settings.IsAIStreamingResponse)
                {
                    TempResult = answer.ToString();
                }
            }

            FinalResult = answer.ToString();
        }
        catch (Exception ex)
        {
            ErrorMessage = ex.Message;
        }
        finally
        {
            // Runs on success and on failure alike, so the partial text and the waiting tip never
            // outlive the request.
            TempResult = null;
            ProgressTip = null;
        }
    }
}
