using BiliCopilot.UI.Pages;
using Microsoft.UI.Xaml;

namespace BiliCopilot.UI;

/// <summary>
/// The main window: a frame that shows the live partition page.
/// </summary>
public sealed partial class MainWindow : Window
{
    /// <summary>
    /// Initializes a new instance of the <see cref="MainWindow"/> class.
    /// </summary>
    public MainWindow()
    {
        InitializeComponent();
        Title = "BiliCopilot";
        MainFrame.Navigate(typeof(LivePartitionPage));
    }
}
