// Replacement for the maker's shared WinUI library: a short caption such as a count beside an icon.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Brirezo.WinUI.Share.Base;

/// <summary>
/// Shows <see cref="Text"/> as a caption.
/// </summary>
public sealed class IconTextBlock : UserControl
{
    public static readonly DependencyProperty TextProperty =
        DependencyProperty.Register(nameof(Text), typeof(string), typeof(IconTextBlock), new PropertyMetadata(string.Empty, (d, e) => ((IconTextBlock)d)._block.Text = e.NewValue as string ?? string.Empty));

    private readonly TextBlock _block = new() { VerticalAlignment = VerticalAlignment.Center };

    public IconTextBlock() => Content = _block;

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }
}
