/*
 * Defines a XAML-backed AI control whose constructor only loads its markup.
 */
namespace BiliCopilot.UI.Controls.AI
{
    /// <summary>
    /// AIBody
    /// </summary>
    public sealed partial class AIBody : AIControlBase
    {
        public AIBody()
        {
            this.InitializeComponent();
        }
    }
}
