/*
 * Shows one ticket item's details in a popup by copying its code, status, message and data into
 * labels and tinting the status text and close button with the item's hex color; the close handler
 * removes the topmost popup through the main page's navigation.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Rg.Plugins.Popup.Extensions;

using XamarinValidator;

namespace ixdefen.Views.ValidateTicketViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TicketItemDetailPopup : Rg.Plugins.Popup.Pages.PopupPage
    {
        public TicketItemDetailPopup(XamarinValidator.ValidateTicketViews.ValidateTicketPage.TicketItem item)
        {
            InitializeComponent();

            Code4x4.Text = item.Code;
            Status.Text = item.Validationstatus;
            // The same hex color is reused for the close button, so both always match.
            Status.TextColor = Color.FromHex(item.Color);
            Message.Text = item.Message;
            Data.Text = item.Data;
            CloseButton.BackgroundColor = Color.FromHex(item.Color);

        }
        private void CloseButtonClicked(object sender, EventArgs e)
        {
            Application.Current.MainPage.Navigation.PopPopupAsync();
        }
    }
}
