/*
 * A header account card control that passes its Bindings object's Initialize and StopTracking
 * callbacks to the base class as a ControlBindings pair.
 */
using Brirezo.WinUI.Share.Base;

namespace BiliCopilot.UI.Controls.Components
{
    public sealed partial class AccountCard : HeaderAccountControlBase
    {
        public AccountCard()
        {
            this.InitializeComponent();
        }

        protected override ControlBindings ControlBindings
        {
            get
            {
                // When no Bindings object exists, the property returns null instead of a
                // ControlBindings.
                if (this.Bindings is not null)
                {
                    return new ControlBindings(this.Bindings.Initialize, this.Bindings.StopTracking);
                }

                return null;
            }
        }
    }
}
