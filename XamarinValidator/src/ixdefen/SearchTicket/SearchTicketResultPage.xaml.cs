/*
 * Popup page that shows a scanned ticket: the serial number passed in is always displayed, and
 * when a passbook is supplied, each PassbookDataDto field is copied into its matching label.
 */
using selvoRo.Core.Shared.Models.TransferModels;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using schemas.datacontract.org._2019._07.selvoRo.Core.Master.Models;
using Services.Master;
using Xamarin.Forms;

namespace ixdefen.SearchTicket
{
    public partial class SearchTicketResultPage : PopupPage
    {
        public SearchTicketResultPage(PassbookTransferModel passbook, string serialnr)
        {
            InitializeComponent();
            // Set before the null check, so the serial number appears even when no passbook was
            // found.
            LabelBarcodeId.Text = serialnr;
            // With a null passbook, every other label keeps whatever text the XAML gives it.
            if (passbook != null)
            {
                LabelBarcodeData.Text = passbook.Data.BarCode;
                LabelBlock.Text = passbook.Data.Block;
                LabelDiscount.Text = passbook.Data.Discount;
                LabelEntranceway.Text = passbook.Data.Entranceway;
                // ToString() with no format uses the device's current culture for both date and
                // time.
                LabelEventDate.Text = passbook.Data.EventDate.ToString();
                LabelEventLocation.Text = passbook.Data.EventLocation;
                LabelEventName.Text = passbook.Data.EventName;
                // Latitude is a nullable decimal, so interpolation yields an empty string when it
                // has no value; 52.5 shows as "52.5" or "52,5", depending on culture.
                LabelLatitude.Text = $"{passbook.Data.Latitude}";
                LabelLocationCity.Text = passbook.Data.LocationCity;
                LabelLocationStreet.Text = passbook.Data.LocationStreet;
                LabelLocationZipCode.Text = passbook.Data.LocationZipCode;
                LabelLongitude.Text = $"{passbook.Data.Longitude}";
                LabelPerformanceDescription.Text = passbook.Data.PerformanceDescription;
                LabelPriceGroup.Text = passbook.Data.PriceGroup;
                LabelRowName.Text = passbook.Data.RowName;
                LabelSeatName.Text = passbook.Data.SeatName;
                LabelSeatNumber.Text = passbook.Data.SeatNumber;
                LabelSeatRow.Text = passbook.Data.SeatRow;
                LabelUniquePassIdentifier.Text = passbook.Data.UniquePassIdentifier;
            }
        }
    }
}
