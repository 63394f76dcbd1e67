/*
 * Base for cinema page controls, each getting its CinemaPageViewModel from GlobalDependencies when
 * constructed, passing itself to the lookup.
 */
using BiliCopilot.UI.ViewModels.View;
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Pgc
{
    public abstract class CinemaPageControlBase : LayoutUserControlBase<CinemaPageViewModel>
    {
        protected CinemaPageControlBase() => ViewModel = GlobalDependencies.Get<CinemaPageViewModel>(this);
    }
}
