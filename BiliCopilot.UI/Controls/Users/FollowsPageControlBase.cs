using BiliCopilot.UI.ViewModels.View;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Users
{
    /// <summary>
    /// <see cref="FollowsPageViewModel"/> 的页面控件基类.
    /// </summary>
    public abstract class FollowsPageControlBase : LayoutUserControlBase<FollowsPageViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FollowsPageControlBase"/> class.
        /// </summary>
        protected FollowsPageControlBase() => ViewModel = GlobalDependencies.Get<FollowsPageViewModel>(this);
    }
}
