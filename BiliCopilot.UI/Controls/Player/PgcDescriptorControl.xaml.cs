/*
 * Code-behind for a XAML control built on PgcPlayerPageControlBase; it adds only a constructor
 * that loads the markup.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Controls.Primitives;
using Windows.Foundation;
using Windows.Foundation.Collections;
using BiliCopilot.UI.ViewModels.View;
using BiliCopilot.UI.Models.Constants;
using Brirezo.WinUI.Share.Base;
using Brirezo.BiliKernel.Bili.User;
namespace BiliCopilot.UI.Controls.Player;
public sealed partial class PgcDescriptorControl : PgcPlayerPageControlBase
{
    public PgcDescriptorControl()
    {
        // Builds the element tree declared in the paired XAML, so named elements and bindings
        // exist.
        this.InitializeComponent();
    }
}
