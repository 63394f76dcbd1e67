// Replacement for the maker's shared WinUI library: the generic value converters that the app's XAML names.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace Brirezo.WinUI.Share.Converters;

/// <summary>
/// Visible when the value has something in it: not null, false, zero or an empty string.
/// </summary>
public class ObjectToVisibilityConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
        => HasValue(value) != IsReverse ? Visibility.Visible : Visibility.Collapsed;

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotSupportedException();

    protected virtual bool IsReverse => false;

    internal static bool HasValue(object value) => value switch
    {
        null => false,
        bool b => b,
        string s => !string.IsNullOrEmpty(s),
        int i => i != 0,
        _ => true,
    };
}

/// <summary>
/// Collapsed when the value has something in it.
/// </summary>
public sealed class ObjectToVisibilityReverseConverter : ObjectToVisibilityConverter
{
    protected override bool IsReverse => true;
}

/// <summary>
/// Collapsed when the value is true.
/// </summary>
public sealed class BoolToVisibilityReverseConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
        => value is true ? Visibility.Collapsed : Visibility.Visible;

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => value is Visibility.Collapsed;
}

/// <summary>
/// True when the value has something in it.
/// </summary>
public class ObjectToBoolConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
        => ObjectToVisibilityConverter.HasValue(value) != IsReverse;

    public object ConvertBack(object value, Type targetType, object parameter, string language)
        => throw new NotSupportedException();

    protected virtual bool IsReverse => false;
}

/// <summary>
/// False when the value has something in it.
/// </summary>
public sealed class ObjectToBoolReverseConverter : ObjectToBoolConverter
{
    protected override bool IsReverse => true;
}
