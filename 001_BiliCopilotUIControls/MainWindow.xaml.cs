using BiliCopilot.UI.Pages;
using Microsoft.UI.Xaml;

namespace BiliCopilot.UI;

/// <summary>
/// The main window: a frame that shows the live partition page.
/// </summary>
public sealed partial class MainWindow : Window
{
    public MainWindow()
    {
        InitializeComponent();
        Title = "BiliCopilot";
        MainFrame.Navigate(typeof(LivePartitionPage));
    }
}
