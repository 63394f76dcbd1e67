using CommunityToolkit.Mvvm.Input;
using FluentIcons.Common;

namespace BiliCopilot.UI.ViewModels.Items;

/// <summary>
/// A ready-made question to the AI; <see cref="Prompt"/> is what it asks.
/// </summary>
public sealed partial class AIQuickItemViewModel(Symbol symbol, string title, string description, string prompt, Func<AIQuickItemViewModel, Task> execute)
{
    public Symbol Symbol => symbol;

    public string Title => title;

    public string Description => description;

    public string Prompt => prompt;

    [RelayCommand]
    private Task ExecuteAsync() => execute(this);
}
