// Stand-in for FluentIcons.WinUI's SymbolIcon: the icon font is not served here, so it draws the symbol's name.
using FluentIcons.Common;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Symbol = FluentIcons.Common.Symbol;

namespace FluentIcons.WinUI;

/// <summary>
/// Shows a <see cref="Common.Symbol"/> in its <see cref="Common.IconVariant"/>.
/// </summary>
public sealed class SymbolIcon : UserControl
{
    public static readonly DependencyProperty SymbolProperty =
        DependencyProperty.Register(nameof(Symbol), typeof(Symbol), typeof(SymbolIcon), new PropertyMetadata(default(Symbol), OnIconChanged));

    public static readonly DependencyProperty IconVariantProperty =
        DependencyProperty.Register(nameof(IconVariant), typeof(IconVariant), typeof(SymbolIcon), new PropertyMetadata(default(IconVariant), OnIconChanged));

    private readonly TextBlock _text = new();

    public SymbolIcon()
    {
        Content = _text;
        Update();
    }

    public Symbol Symbol
    {
        get => (Symbol)GetValue(SymbolProperty);
        set => SetValue(SymbolProperty, value);
    }

    public IconVariant IconVariant
    {
        get => (IconVariant)GetValue(IconVariantProperty);
        set => SetValue(IconVariantProperty, value);
    }

    private static void OnIconChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        => ((SymbolIcon)d).Update();

    private void Update()
    {
        _text.Text = Symbol.ToString();
        // This stub shows any variant other than Regular as bold text, whereas FluentIcons draws
        // that variant's own glyphs.
        _text.FontWeight = IconVariant == IconVariant.Regular ? Microsoft.UI.Text.FontWeights.Normal : Microsoft.UI.Text.FontWeights.Bold;
    }
}
