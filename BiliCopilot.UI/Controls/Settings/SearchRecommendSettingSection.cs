using BiliCopilot.UI.ViewModels.View;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Settings
{
    /// <summary>
    /// SearchRecommendSettingSection.
    /// </summary>
    public sealed partial class SearchRecommendSettingSection : SettingsPageControlBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchRecommendSettingSection"/> class.
        /// </summary>
        public SearchRecommendSettingSection()
        {
            // Creates the toggle, whose TwoWay binding writes each flip back to
            // ShowSearchRecommend.
            this.InitializeComponent();
        }
    }

    /// <summary>
    /// SettingsPageControlBase
    /// </summary>
    public abstract class SettingsPageControlBase : LayoutUserControlBase<SettingsPageViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsPageControlBase"/> class.
        /// </summary>
        protected SettingsPageControlBase()
        {
            // Base constructors run before the subclass's InitializeComponent, so ViewModel is
            // already set when the x:Bind toggle is wired to it.
            ViewModel = GlobalDependencies.Get<SettingsPageViewModel>(this);
        }
    }
}
