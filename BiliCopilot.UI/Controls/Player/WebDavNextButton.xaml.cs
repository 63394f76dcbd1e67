/*
 * Code-behind for a player button whose constructor loads its XAML-defined layout.
 */
namespace BiliCopilot.UI.Controls.Player;

public sealed partial class WebDavNextButton : WebDavNextButtonBase
{
    public WebDavNextButton()
    {
        InitializeComponent();
    }
}
