namespace BiliCopilot.UI.Controls.Components
{
    public sealed partial class AccountCard : HeaderAccountControlBase
    {
        public AccountCard()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gives the base class this card's x:Bind start and stop-tracking hooks, or null while
        /// Bindings is absent.
        /// </summary>
        protected override Brirezo.WinUI.Share.Base.ControlBindings ControlBindings 
        {
            get
            {
                if (this.Bindings is not null)
                {
                    return new Brirezo.WinUI.Share.Base.ControlBindings(this.Bindings.Initialize, this.Bindings.StopTracking);
                }

                return null;
            }
        }
    }
}
