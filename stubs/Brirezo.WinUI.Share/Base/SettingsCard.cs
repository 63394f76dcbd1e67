// Replacement for the maker's shared WinUI library: a card that holds one setting's control.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Brirezo.WinUI.Share.Base;

/// <summary>
/// Shows one setting's control, right-aligned.
/// </summary>
public sealed class SettingsCard : ContentControl
{
    public SettingsCard()
    {
        HorizontalAlignment = HorizontalAlignment.Stretch;
        HorizontalContentAlignment = HorizontalAlignment.Right;
    }
}
