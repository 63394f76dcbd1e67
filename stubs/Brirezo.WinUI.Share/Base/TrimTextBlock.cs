// Replacement for the maker's shared WinUI library: a text block that trims to a number of lines.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Brirezo.WinUI.Share.Base;

/// <summary>
/// Shows <see cref="Text"/> on at most <see cref="MaxLines"/> lines, trimmed with an ellipsis, the full text as tool tip when trimmed.
/// </summary>
public sealed class TrimTextBlock : UserControl
{
    public static readonly DependencyProperty TextProperty =
        DependencyProperty.Register(nameof(Text), typeof(string), typeof(TrimTextBlock), new PropertyMetadata(string.Empty, (d, e) => ((TrimTextBlock)d)._block.Text = e.NewValue as string ?? string.Empty));

    public static readonly DependencyProperty MaxLinesProperty =
        DependencyProperty.Register(nameof(MaxLines), typeof(int), typeof(TrimTextBlock), new PropertyMetadata(1, (d, e) => ((TrimTextBlock)d)._block.MaxLines = (int)e.NewValue));

    private readonly TextBlock _block = new() { MaxLines = 1, TextWrapping = TextWrapping.Wrap, TextTrimming = TextTrimming.CharacterEllipsis };

    public TrimTextBlock()
    {
        Content = _block;
        _block.IsTextTrimmedChanged += (s, _) => ToolTipService.SetToolTip(this, s.IsTextTrimmed ? s.Text : null);
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public int MaxLines
    {
        get => (int)GetValue(MaxLinesProperty);
        set => SetValue(MaxLinesProperty, value);
    }
}
