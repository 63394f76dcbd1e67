using BiliCopilot.UI.Models.Constants;

namespace BiliCopilot.UI.ViewModels.Components;

/// <summary>
/// The followed anime or the followed cinema.
/// </summary>
public sealed class PgcFavoriteViewModel(PgcFavoriteType type)
{
    public PgcFavoriteType Type => type;
}
