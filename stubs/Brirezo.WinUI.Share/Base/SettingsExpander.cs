// Replacement for the maker's shared WinUI library: an expander for a setting with more items below it.
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Brirezo.WinUI.Share.Base;

/// <summary>
/// Shows <see cref="Description"/> and its content in the header, and <see cref="Items"/> when expanded.
/// </summary>
public sealed class SettingsExpander : Expander
{
    public static readonly DependencyProperty DescriptionProperty =
        DependencyProperty.Register(nameof(Description), typeof(string), typeof(SettingsExpander), new PropertyMetadata(string.Empty, (d, e) => ((SettingsExpander)d)._description.Text = e.NewValue as string ?? string.Empty));

    private readonly TextBlock _description = new() { VerticalAlignment = VerticalAlignment.Center };
    private readonly StackPanel _items = new() { Spacing = 4 };

    public SettingsExpander()
    {
        HorizontalAlignment = HorizontalAlignment.Stretch;
        HorizontalContentAlignment = HorizontalAlignment.Stretch;
        Items.CollectionChanged += (_, _) =>
        {
            _items.Children.Clear();
            foreach (var item in Items)
            {
                _items.Children.Add(item as UIElement ?? new TextBlock { Text = item?.ToString() });
            }
        };
        Loaded += (_, _) =>
        {
            if (Content is UIElement content && !ReferenceEquals(content, _items))
            {
                // The direct content sits in the header beside the description; the items fill the body.
                Content = _items;
                var header = new Grid { ColumnSpacing = 12 };
                header.ColumnDefinitions.Add(new ColumnDefinition());
                header.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                Grid.SetColumn((FrameworkElement)content, 1);
                header.Children.Add(_description);
                header.Children.Add(content);
                Header = header;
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
