#pragma warning disable CS0108
#pragma warning disable CS0114
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1591
#nullable disable
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace BiliCopilot.UI.Controls.Pgc
{
    public abstract class CinemaPageControlBase : Brirezo.WinUI.Share.Base.LayoutUserControlBase<global::BiliCopilot.UI.ViewModels.View.CinemaPageViewModel>
    {
        /// <summary>
        /// Runs before each derived constructor, so ViewModel is assigned before that control's
        /// InitializeComponent sets up x:Bind.
        /// </summary>
        protected CinemaPageControlBase() => ViewModel = GlobalDependencies.Get<global::BiliCopilot.UI.ViewModels.View.CinemaPageViewModel>(this);
    }
}
