namespace BiliCopilot.UI.Controls.Player
{
    /// <summary>
    /// PGC 数据条控件.
    /// </summary>
    public sealed partial class PgcStatControl : PgcPlayerPageControlBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PgcStatControl"/> class.
        /// </summary>
        public PgcStatControl()
        {
            // Builds the four count blocks and their bindings; without it nothing displays.
            InitializeComponent();
        }
    }
}
