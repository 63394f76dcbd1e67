namespace BiliCopilot.UI.Controls.Users
{
    /// <summary>
    /// 关注页面主标题.
    /// </summary>
    public sealed partial class FollowsMainHeader : FollowsPageControlBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FollowsMainHeader"/> class.
        /// </summary>
        public FollowsMainHeader() => InitializeComponent();
    }
}
