// Replacement for the maker's shared WinUI library: an expander for a setting with more items below it.
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Brirezo.WinUI.Share.Base;

/// <summary>
/// Shows <see cref="Description"/> in the header, and its content and <see cref="Items"/> when expanded.
/// </summary>
public sealed class SettingsExpander : Expander
{
    public static readonly DependencyProperty DescriptionProperty =
        DependencyProperty.Register(nameof(Description), typeof(string), typeof(SettingsExpander), new PropertyMetadata(string.Empty, (d, e) => ((SettingsExpander)d).Header = e.NewValue));

    private readonly StackPanel _items = new() { Spacing = 4 };

    public SettingsExpander()
    {
        HorizontalAlignment = HorizontalAlignment.Stretch;
        HorizontalContentAlignment = HorizontalAlignment.Stretch;
        Items.CollectionChanged += (_, e) =>
        {
            foreach (var item in e.NewItems ?? Array.Empty<object>())
            {
                _items.Children.Add((UIElement)item);
            }
        };
        Loaded += (_, _) =>
        {
            // The direct content goes first in the body, above the items.
            if (Content is UIElement content && !ReferenceEquals(content, _items))
            {
                Content = _items;
                _items.Children.Insert(0, content);
            }
        };
    }

    public string Description
    {
        get => (string)GetValue(DescriptionProperty);
        set => SetValue(DescriptionProperty, value);
    }

    public ObservableCollection<object> Items { get; } = [];
}
