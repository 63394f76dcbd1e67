/*
 * Builds the page's XAML content on construction, then runs the view model's initialize command
 * when the base class calls OnPageLoaded.
 */
namespace BiliCopilot.UI.Pages
{
    /// <summary>
    /// LivePartitionPage
    /// </summary>
    public sealed partial class LivePartitionPage : LivePartitionPageBase
    {
        public LivePartitionPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 初始化.
        /// </summary>
        protected override void OnPageLoaded()
        {
            // The command is given no parameter, so default is passed.
            this.ViewModel.InitializeCommand.Execute(default);
        }
    }
}
