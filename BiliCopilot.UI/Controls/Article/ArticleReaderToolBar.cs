namespace BiliCopilot.UI.Controls.Article
{
    /// <summary>
    /// Tool bar of the article reader.
    /// </summary>
    public sealed partial class ArticleReaderToolBar : ArticleReaderPageControlBase
    {
        /// <summary>
        /// ArticleReaderToolBar
        /// </summary>
        public ArticleReaderToolBar()
        {
            // Builds the buttons and bindings from the XAML; must run before anything touches
            // them.
            InitializeComponent();
        }
    }
}
