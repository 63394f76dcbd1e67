// Replacement for the maker's shared WinUI library: a clickable card.
using Microsoft.UI.Xaml.Controls;

namespace Brirezo.WinUI.Share.Base;

/// <summary>
/// A card that runs its Command when clicked.
/// </summary>
public sealed class CardControl : Button
{
}
