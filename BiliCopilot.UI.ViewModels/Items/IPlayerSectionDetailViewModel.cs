namespace BiliCopilot.UI.ViewModels.Items;

/// <summary>
/// A section of the player's side panel.
/// </summary>
public interface IPlayerSectionDetailViewModel
{
    string Title { get; }
}
