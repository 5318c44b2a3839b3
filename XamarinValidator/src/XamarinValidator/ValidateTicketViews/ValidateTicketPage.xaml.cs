/*
 * Scans ticket barcodes, pulls a 4x4 code out of each scan and sends it to a ticket server for
 * validation, keeping a list of results with the newest at the top. A scan first inserts a grey
 * placeholder row that is marked active; the service's completion events then call
 * ValidationCompletion or ValidationCompletionOld, which choose a sound, status text and colour
 * and pass them to UpdateList, which fills in the matching active row and deactivates it. Service
 * errors take the same route through HandleErrorForTicketCode. When the page appears, it waits for
 * the server compatibility check and then loads today's performances into a picker, whose entries
 * after the first select a performance filter for later scans. The tickets collection is shared
 * between scan and result handling and is guarded by lockListFromModification, and accessKey from
 * the constructor goes with every server call.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using XamarinValidator.Helpers;
using XamarinValidator.Services;
using Rg.Plugins.Popup.Extensions;
using selvoRo.Core.Tickets.Models.Transfer;
using ixdefen.Views.ValidateTicketViews;
using TransferModels = selvoRo.Core.Tickets.Models.TransferModels;
using System.ServiceModel;
using Microsoft.AppCenter.Analytics;

namespace XamarinValidator.ValidateTicketViews
{
    #region Klasse stellt das Scannen-Fenster und die Validierungsliste bereit
    public partial class ValidateTicketPage : ContentPage
    {
        #region Klasse für die Eigenschaften der einzelnen Tickets in der Liste
        /// <summary>
        /// One row of the result list, bound through TicketList; TopLeft, TopRight, BottomLeft and
        /// BottomRight are the four display texts, and IsActive stays true only while the row still
        /// waits for its server result.
        /// </summary>
        public class TicketItem
        {
            public String EventID { get; set; }
            public String Code { get; set; }
            public String Validationstatus { get; set; }
            public String Message { get; set; }
            public String Data { get; set; }
            public String Color { get; set; }
            /// <summary>
            /// UpdateList puts the block label here and fills BottomRight with the price group plus
            /// an optional seat suffix such as "R5 P12".
            /// </summary>
            public String TopLeft { get; set; }
            public String TopRight { get; set; }
            public String BottomLeft { get; set; }
            public String BottomRight { get; set; }
            /// <summary>
            /// Holds whole minutes since TimeStamp as text, refreshed on every UpdateList call for
            /// the rows that were not just updated.
            /// </summary>
            public String Time { get; set; }
            /// <summary>
            /// Set when the placeholder is inserted and again when the result arrives, so it serves
            /// first for the validation round-trip time and then for the minute counter.
            /// </summary>
            public DateTime TimeStamp { get; set; }
            /// <summary>
            /// UpdateList only matches rows where this is true and clears it once it writes a
            /// result, so a later result for the same code does not overwrite a finished row.
            /// </summary>
            public bool IsActive { get; set; }
        };
        #endregion

        /// <summary>
        /// Hex colour strings written into TicketItem.Color; placeholder rows use a separate light
        /// grey that is not listed here.
        /// </summary>
        public static class ItemColor
        {
            public const String Red = "#F64747";
            public const String Green = "#36D7B7";
            public const String Orange = "#F9BF3B";
            public const String Gray = "#6C7A89";
        }

        #region --Attribute--
        /// <summary>
        /// Newest entries are inserted at index 0; NewBarcodeScanned and UpdateList change it only
        /// while holding lockListFromModification.
        /// </summary>
        private ObservableCollection<TicketItem> tickets = new ObservableCollection<TicketItem>();
        /// <summary>
        /// The peer URL is read once, when the page object is created.
        /// </summary>
        private TicketserverConnectionService tsc = new TicketserverConnectionService(Settings.PeerUrlSettings);
        /// <summary>
        /// Filled only when GetPerformancesCompletion receives at least one performance; picker
        /// index i maps to element i - 1, because picker entry 0 is the "all performances" choice.
        /// </summary>
        SmartDevicePerformance[] performancesToday;
        /// <summary>
        /// These three settings are read once at construction and only used to derive accessKey.
        /// </summary>
        private string deviceIdentifier = Settings.DeviceIdentifierSettings;
        private string deviceName = Settings.DeviceNameSettings;
        private string encryptionKey = Settings.EncryptionKeySettings;
        private string accessKey;
        PlaySounds playAudio = new PlaySounds();
        readonly object lockListFromModification = new object();
        #endregion

        #region --Konstruktor--
        /// <summary>
        /// InitializeComponent must run first, because TicketList, ScanditView, PerformancePicker
        /// and CodeLabel are only created by it.
        /// </summary>
        public ValidateTicketPage()
        {
            InitializeComponent();

            // TicketItem raises no property change events, so UpdateList re-binds this source to
            // redraw edited rows.
            TicketList.ItemsSource = tickets;

            TicketList.ItemSelected += OnItemClick;             //!< setzen der Methode die dann ausgeführt wird, wenn ein Listenelement angeklickt wird

            ScanditView.ScanCompleted += NewBarcodeScanned;     //!< setzen der Methode die dann ausgeführt wird, wenn der Scanner einen Barcode erkennt

            tsc.ValidateTicketCodeCompleted += ValidationCompletion;  //!< Subscription for the completion Method of the validation Webservice

            // Fired with the array requested in OnAppearing through GetPerformancesToday.
            tsc.GetPerformancesForDeviceCompleted += GetPerformancesCompletion;

            PerformancePicker.SelectedIndexChanged += PerformancePickerSelectionChanged;


            // Compatibility upgrade of the validation webservice
            tsc.ValidateSeatAllocationCompleted += ValidationCompletionOld;  //!< Subscription for the completion Method of the validation Webservice

            // The three strings are joined with no separator before hashing; the result is
            // computed once and passed to every validation and performance request.
            accessKey = DependencyService.Get<ICrypto>().getSHA1(deviceIdentifier + deviceName + encryptionKey);       //!< sha1 deviceID + deviceName + encryptionKey
        }
        #endregion

        #region --Methoden--
            #region --System-Methoden--
            protected override void OnAppearing()
            {
                base.OnAppearing();

                // The counter is only raised by UpdateList when a result is matched to a row, so
                // nothing is reported before the first completed validation.
                if (Settings.ScannedTicketsCounterSettings > 0)    //!< checks that there is really something to track
                {
                    Analytics.TrackEvent("Statistics - scancount: " + Settings.ScannedTicketsCounterSettings + " for user '" + Settings.PeerUrlSettings + "' wiht device: '" + Settings.DeviceIdentifierSettings + "'");
                    Analytics.TrackEvent("Statistics - avarage scantime: " + Settings.AverageValidationTimeInMillisecondSettings + "ms for user '" + Settings.PeerUrlSettings + "' wiht DeviceID: '" + Settings.DeviceIdentifierSettings + "'");
                    Analytics.TrackEvent("Statistics - used license: " + Settings.ActivationKeySettings + " for user '" + Settings.PeerUrlSettings + "' wiht device: '" + Settings.DeviceIdentifierSettings + "'");
                }

                // Queued on the main thread, so OnAppearing returns at once and the wait below
                // runs alongside normal UI work.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        // This waits until the service has set isServerCompatible. Each turn gives
                        // the main thread back, so the UI and the service's completion keep running.
                        // Any exception from the calls below is discarded by the empty catch.
                        while (tsc.isServerCompatible == null) { await Task.Delay(50); }   //!< wait for result from server

                        if (tsc.isServerCompatible == true)
                        {
                            // The answer comes back through GetPerformancesForDeviceCompleted into
                            // GetPerformancesCompletion, which fills the picker.
                            tsc.GetPerformancesToday(accessKey);
                        }
                        else
                        {
                            // With an incompatible server the picker gets no entries, and
                            // NewBarcodeScanned then validates without a performance filter.
                            PerformancePicker.Title = "Kein Veranstaltungsfilter verfügbar";
                        }
                    }
                    catch { }
                });
            }

            /// <summary>
            /// The event subscriptions made in the constructor stay in place while the page is
            /// hidden.
            /// </summary>
            protected override void OnDisappearing()
            {
                base.OnDisappearing();
            }
            #endregion

            #region --eigene Methoden--

            /// <summary>
            /// Clearing SelectedItem raises this handler again with a null item, which the check
            /// below ends; this lets the same row be tapped again later.
            /// </summary>
            private void OnItemClick(object sender, SelectedItemChangedEventArgs e)
            {
                ((ListView)sender).SelectedItem = null;
                if (e.SelectedItem == null)
                {
                    return;
                }

                // The popup receives the TicketItem object from the list.
                TicketItemDetailPopup myPopup = new TicketItemDetailPopup((TicketItem)e.SelectedItem);
                if (sender != null)
                    Application.Current.MainPage.Navigation.PushPopupAsync(myPopup);
            }

            /// <summary>
            /// Used for results that carry no ticket data; the null arguments give an empty block
            /// and data text, no seat suffix and the "✔" EventID.
            /// </summary>
            public void UpdateList(string scannedCode, string validationStatus, string message, string color)
            {
                UpdateList(scannedCode, validationStatus, message, null, null, null, null, null, null, null, null, null, null, null, color);
            }

            /// <summary>
            /// Expects a non-null ticketObject, since its properties are read directly; the detail
            /// text is built only when PriceGroup is non-empty, otherwise the row's Data becomes
            /// "".
            /// </summary>
            public void UpdateList(string scannedCode, string validationStatus, string message, TicketCodeValidationResult ticketObject, string color)
            {
                string itemDetailText = null;
                StringBuilder sDiscount = new StringBuilder();
                if (ticketObject.PriceGroup != null && ticketObject.PriceGroup.Length > 0)
                {
                    itemDetailText = GetTicketItemDetailText(ticketObject);
                }

                // PromotionIdent takes priority over PromotionName; for example, with DiscountName
                // null, an empty PromotionIdent and PromotionName "X" the discount text is
                // "Normalpreis X".
                if (ticketObject.PromotionIdent != null && ticketObject.PromotionIdent.Length > 0)
                {
                    sDiscount.Append(ticketObject.PromotionIdent);
                }
                else if (ticketObject.PromotionName != null && ticketObject.PromotionName.Length > 0)
                {
                    sDiscount.Append(ticketObject.PromotionName);
                }

                // RowNumber and SeatNumber become "0" when zero, which the seat check in the main
                // overload treats as missing.
                UpdateList(scannedCode, validationStatus, message,
                    ticketObject.PerformanceId.ToString(), ticketObject.PriceGroup, ticketObject.BlockLabel,
                    ticketObject.RowLabel, ticketObject.RowNumber.ToString(), ticketObject.SeatLabel,
                    ticketObject.SeatNumber.ToString(), ((ticketObject.DiscountName != null ? ticketObject.DiscountName : "Normalpreis" )+ " " + sDiscount.ToString()),
                    ticketObject.DiscountAddition4, ticketObject.DiscountAudit, itemDetailText, color);

            }

            /// <summary>
            /// Every other UpdateList call ends here; with a null or empty scannedCode it changes
            /// nothing, and if no active row matches, only the minute counters of the other rows
            /// are refreshed.
            /// </summary>
            public void UpdateList(string scannedCode, string validationStatus, string message, string eventID, string pricegroup,
            string blockLabel, string rowLabel, string rowNumber, string seatLabel, string seatNumber,
            string discount, string discountdescription, bool? checkDiscount, string data, string color)
            {
                // This lock is shared with NewBarcodeScanned. It keeps a result update and a new
                // insert from changing the tickets collection at the same moment.
                Monitor.Enter(lockListFromModification);    //!< wait if list is currently updated in another thread, then lock list from concurrent accesses/modifications

                if (!string.IsNullOrEmpty(scannedCode))
                {
                    #region --validated Code is allready in the List-Abgleich--
                    // The loop runs over every row, so if the same code was scanned twice before
                    // any answer, one result finishes every active row with that code.
                    for (int counter = 0; counter < tickets.Count; counter++)
                    {
                        // Containment is checked in both directions so a code that carries extra
                        // characters still matches its placeholder; rows already finished are
                        // skipped by the IsActive test.
                        if ((tickets[counter].Code.Contains(scannedCode) || scannedCode.Contains(tickets[counter].Code)) && tickets[counter].IsActive == true)
                        {
                            // Restarting at 1 when the count is within 7 of Int32.MaxValue keeps
                            // the increment below from overflowing.
                            if(Settings.ScannedTicketsCounterSettings > Int32.MaxValue - 7)
                            {
                                Settings.ScannedTicketsCounterSettings = 1;
                            }else{
                                Settings.ScannedTicketsCounterSettings = Settings.ScannedTicketsCounterSettings + 1;
                            }

                            // For an active row TimeStamp is still the scan time, so this
                            // difference is the round trip between scan and server answer.
                            TimeSpan timeDifference = DateTime.Now - tickets[counter].TimeStamp;
                            // Zero counts as no earlier value; otherwise the average halves toward
                            // each new sample, for example (400 + 600) / 2 = 500 ms, with integer
                            // division dropping any remainder.
                            if(Settings.AverageValidationTimeInMillisecondSettings == 0)
                            {
                                Settings.AverageValidationTimeInMillisecondSettings = (int)timeDifference.TotalMilliseconds;
                            }else{
                                Settings.AverageValidationTimeInMillisecondSettings = (Settings.AverageValidationTimeInMillisecondSettings + (int)timeDifference.TotalMilliseconds) / 2;
                            }

                            tickets[counter].Code = scannedCode;
                            tickets[counter].Color = color;
                            tickets[counter].Validationstatus = validationStatus;
                            tickets[counter].Message = message;
                            tickets[counter].Data = data != null ? data : "";
                            tickets[counter].TopLeft = scannedCode;
                            tickets[counter].BottomLeft = validationStatus;
                            // Add PerformanceID
                            if (eventID != null && eventID.Length > 0)
                            {
                                tickets[counter].EventID = eventID;
                            }
                            else
                            {
                                // Erst dann von Validierung ausgehen, wenn alle Daten vorhanden sind (Crypto-Barcodes nicht von 4x4-Barcodes unterscheidbar)
                                tickets[counter].EventID = "✔";
                            }
                            // Time restarts at "0" and TimeStamp is reset, so later refreshes
                            // count minutes since the result rather than since the scan.
                            tickets[counter].Time = "0";
                            tickets[counter].TimeStamp = DateTime.Now;
                            tickets[counter].IsActive = false;
                            
                            tickets[counter].TopRight = blockLabel != null ? blockLabel : "";
                            tickets[counter].BottomRight = pricegroup != null ? pricegroup : "";
                            // The seat suffix is added only when all four parts exist and both
                            // numbers are neither "0" nor ""; for example rowLabel "Reihe",
                            // rowNumber "5", seatLabel "" and seatNumber "12" after price group
                            // "PG1" give "PG1 R5 P12", an empty label falling back to "R" or "P".
                            if (rowLabel != null && rowNumber != null && seatLabel != null && seatNumber != null && 
                                rowNumber != "0" && rowNumber != "" && seatNumber != "0" && seatNumber != "")
                            {
                                string seatRow = "R";
                                string seatPlace = "P";
                                if(rowLabel.Length > 0){
                                    seatRow = rowLabel;
                                }
                                if (seatLabel.Length > 0)
                                {
                                    seatPlace = seatLabel;
                                }
                                tickets[counter].BottomRight += " " + seatRow.ToUpper()[0] + rowNumber + " " + seatPlace.ToUpper()[0] + seatNumber;
                            }
                        }
                        else
                        {
                            // Rows that did not match get their age in whole minutes, the cast
                            // dropping any fraction, for example 2.9 minutes shown as "2".
                            TimeSpan timeDifference = DateTime.Now - tickets[counter].TimeStamp;
                            int elapsedTime = (Int32)timeDifference.TotalMinutes;

                            tickets[counter].Time = elapsedTime.ToString();
                        }
                    }
                    #endregion

                    // Setting the source to null and back makes the ListView read every row again,
                    // which shows the property changes made above.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        TicketList.ItemsSource = null;
                        TicketList.ItemsSource = tickets;
                    });
                }

                Monitor.Exit(lockListFromModification);       //!< release lock
            }

            /// <summary>
            /// A null barcode is ignored without a message, while an empty one, a scan without a
            /// configured server and a scan without a 4x4 code each show an alert.
            /// </summary>
            public void NewBarcodeScanned(String barcode)
            {
                if (!string.IsNullOrEmpty(Settings.PeerUrlSettings))
                {
                    if (barcode != null)
                    {
                        if (barcode != String.Empty)
                        {
                            CodeLabel.Text = barcode;  //!< aktualisiert das gescannte Code-Label

                            // Each Trim removes only its own character from both ends, in this
                            // order; for example "AB12-CD34-EF56-GH78\r\n" loses "\n" and then
                            // "\r", and any other leftovers are dropped anyway by the pattern
                            // match below.
                            string ticketBarcodeValue = barcode.Trim('\n').Trim('\r').Trim('\t').Trim('\f').Trim('\v');    //!< remove any trailing noise read due to supicios scanner
                            // The pattern is not anchored, so the first four-by-four group
                            // anywhere in the scan is taken, for example "AB12-CD34-EF56-GH78" out
                            // of a longer string.
                            string ticketcodePattern = @"[a-zA-Z0-9]{4}-[a-zA-Z0-9]{4}-[a-zA-Z0-9]{4}-[a-zA-Z0-9]{4}";

                            Match result = Regex.Match(ticketBarcodeValue, ticketcodePattern);
                            // An unsuccessful match gives an empty string, and a successful one
                            // always has 4 × 4 characters plus 3 hyphens, which makes 19.
                            if (!string.IsNullOrEmpty(result.ToString()) && (result.Length == 19))
                            {
                                CodeLabel.Text = result.ToString();  //!< aktualisiert das gescannte Code-Label

                                // The placeholder row keeps this TimeStamp until UpdateList
                                // measures the round trip against it.
                                TicketItem newTicketEntry = new TicketItem { Code = result.ToString(), Validationstatus = "noch nicht validiert", TimeStamp = DateTime.Now };
                                newTicketEntry.TopLeft = newTicketEntry.Code;
                                newTicketEntry.BottomLeft = newTicketEntry.Validationstatus;
                                newTicketEntry.Color = "#e5e5e5";
                                newTicketEntry.IsActive = true;

                                Monitor.Enter(lockListFromModification);    //!< wait if list is currently updated in another thread, then lock list from concurrent accesses/modifications

                                tickets.Insert(0, newTicketEntry);
                                TicketList.ScrollTo(newTicketEntry, ScrollToPosition.Start, true);

                                Monitor.Exit(lockListFromModification);       //!< release lock

                                try
                                {
                                    playAudio.playScanSound();
                                    // Reading Value while the compatibility check has not finished
                                    // throws, and the catch below turns that into an error alert
                                    // while the placeholder row stays in the list.
                                    if (tsc.isServerCompatible.Value)
                                    {
                                        int currentSelection = PerformancePicker.SelectedIndex;

                                        // Index -1 (no selection) and index 0 (all performances)
                                        // both send no performance id; higher indexes are shifted
                                        // down by one to skip the inserted first entry.
                                        if (currentSelection <= 0)
                                        {
                                            tsc.ValidateTicket(result.ToString(), null, accessKey);
                                        }
                                        else
                                        {
                                            tsc.ValidateTicket(result.ToString(), performancesToday[currentSelection - 1].TicketServerPerformanceId, accessKey);
                                        }
                                    }
                                    else
                                    {
                                        // Without server compatibility no performance filter is
                                        // sent.
                                        tsc.ValidateTicket(result.ToString(), accessKey);
                                    }
                                }
                                catch (Exception ex) 
                                {
                                    ShowError("Fehler", "Fehler beim validieren des Tickets.", "Ok", ex);
                                }
                            }
                            else
                            {
                                ShowError("Fehler", "Sie haben keinen 4x4-Code gescannt. Diese App kann nur Tickets mit 4x4-Codes validieren. Gescannter Code:\n\n" + ticketBarcodeValue, "Ok", null);
                            }
                        }
                        else
                        {
                            ShowError("Fehler", "Das Scannen war nicht erfolgreich! Bitte versuchen Sie es erneut", "Ok", null);
                        }
                    }
                }
                else
                {
                    ShowError("Fehler", "Sie haben keinen Ticketserver konfiguriert. Bitte konfigurieren Sie in den Einstellungen einen Ticketserver.", "Ok", null);
                }
            }

            /// <summary>
            /// Handles results of the compatibility-mode service call; it passes only text to
            /// UpdateList, so these rows get no seat, price group or detail data.
            /// </summary>
            private void ValidationCompletionOld(ValidateSeatAllocationCompletedEventArgs e)
            {
                if (e.Error != null)
                {
                    // Fehlerbehandlung
                    HandleErrorForTicketCode((string)e.UserState, e.Error);
                    return;
                }

                // A cancelled call and a null result both leave the placeholder active; only a
                // null result also plays the error sound and shows an alert.
                if (!e.Cancelled)
                {
                    if (e.Result != null)
                    {
                        SmartDeviceValidationState uiValidationResult = e.Result;
                        switch (uiValidationResult.ValidationState)
                        {
                            case TransferModels.SmartDeviceValidationResultType.Valid:
                                {
                                    // The comparison is exact and case-sensitive, so any other
                                    // discount text, including a different spelling of the normal
                                    // price, gives the orange "check discount" row.
                                    if (uiValidationResult.Discount == "Normal" || uiValidationResult.Discount == "Normalpreis")  //!< Check if the discount is the normal price, otherwise let the User check the Discount
                                    {
                                        playAudio.playValidSound();
                                        UpdateList(uiValidationResult.Code4x4, "Ticket gültig!",
                                           "Ticketdaten:\n\n" + uiValidationResult.ValidationState.ToString() + "\n" + uiValidationResult.PerformanceDate.ToString()
                                           + "\n" + uiValidationResult.PerfromanceName + "\n" + uiValidationResult.Discount + "\n" + uiValidationResult.Code4x4, ItemColor.Green);
                                    }
                                    else
                                    {
                                        playAudio.playDiscountSound();
                                        UpdateList(uiValidationResult.Code4x4, "Erlösart prüfen!",
                                           "Ticket gültig:\n\nErlösart:\n" + uiValidationResult.Discount + "\n\n" + uiValidationResult.Code4x4, ItemColor.Orange);
                                    }
                                }
                                break;

                            case TransferModels.SmartDeviceValidationResultType.Depleted:
                                playAudio.playWrongSound();
                                UpdateList(uiValidationResult.Code4x4, "Ticket abgelaufen!",
                                    "Dieses Ticket wurde bereits gescannt und ist nicht länger gültig \n\n" + uiValidationResult.Code4x4, ItemColor.Red);
                                break;

                            case TransferModels.SmartDeviceValidationResultType.TicketNotFound:
                                playAudio.playWrongSound();
                                UpdateList(uiValidationResult.Code4x4, "Ticket nicht gefunden!",
                                    "Dieses Ticket konnte auf dem Ticketserver nicht gefunden werden.", ItemColor.Red);
                                break;

                            case TransferModels.SmartDeviceValidationResultType.TicketNotSold:
                                playAudio.playWrongSound();
                                UpdateList(uiValidationResult.Code4x4, "Ticket nicht verkauft!",
                                    "Dieses Ticket ist noch nicht bezahlt?\n\n" + uiValidationResult.Code4x4, ItemColor.Red);
                                break;

                            case TransferModels.SmartDeviceValidationResultType.WrongPerformanceDate:
                                playAudio.playWrongSound();
                                UpdateList(uiValidationResult.Code4x4, "Falsche Veranstaltung!",
                                    "Dieses Ticket ist für folgende Veranstaltung:\n\n" + uiValidationResult.EventName
                                    + "\n" + uiValidationResult.PerfromanceName + "\n"
                                    + uiValidationResult.PerformanceDate.ToString() + "\n\n" + uiValidationResult.Code4x4, ItemColor.Red);
                                break;

                            case TransferModels.SmartDeviceValidationResultType.PerformanceNotFound:
                                playAudio.playWrongSound();
                                UpdateList(uiValidationResult.Code4x4, "Validierung fehlgeschl.!",
                                    "Veranstaltung nicht gefunden.." + "\n\n" + uiValidationResult.Code4x4, ItemColor.Red);
                                break;

                            case TransferModels.SmartDeviceValidationResultType.InvalidCode:
                                playAudio.playWrongSound();
                                UpdateList(uiValidationResult.Code4x4, "Validierung fehlgeschl.!",
                                   "Ungültiger Ticketcode.." + "\n\n" + uiValidationResult.Code4x4, ItemColor.Red);
                                break;

                            case TransferModels.SmartDeviceValidationResultType.None:
                                playAudio.playWrongSound();
                                UpdateList(uiValidationResult.Code4x4, "Validierung fehlgeschl.!",
                                    "Validierungsstatus:\n\n" + uiValidationResult.ValidationState.ToString() + "\n" + uiValidationResult.Code4x4, ItemColor.Red);
                                break;

                            default:
                                playAudio.playWrongSound();
                                UpdateList(uiValidationResult.Code4x4, "Unbekannter Fehler!",
                                    "Validierungsstatus:\n\n" + uiValidationResult.ValidationState.ToString() + "\n" + uiValidationResult.Code4x4, ItemColor.Red);
                                break;
                        }
                    }
                    else
                    {
                        playAudio.playErrorSound();
                        ShowError("Fehler", "Fehler beim validieren des Tickets. Bitte versuchen Sie es noch einmal.", "Ok",
                                   null);
                    }
                }
            }

            /// <summary>
            /// Handles results of the current service call and passes the whole result object on,
            /// so rows also get performance id, price group, seat data and the detail text from
            /// GetTicketItemDetailText.
            /// </summary>
            private void ValidationCompletion(ValidateTicketCodeCompletedEventArgs e)
            {
                if (e.Error != null)
                {
                    // Fehlerbehandlung
                    HandleErrorForTicketCode((string)e.UserState, e.Error);
                    return;
                }

                if (!e.Cancelled)
                {
                    if (e.Result != null)
                    {
                        TicketCodeValidationResult uiValidationResult = e.Result;
                        switch (uiValidationResult.ValidationState)
                        {
                            case TransferModels.SmartDeviceValidationResultType.Valid:
                                {
                                    string myDiscountDescription = "";
                                    string myColor = ItemColor.Gray; //!< setting the color grey ("#6C7A89") as a fallback solution -for allert error
                                    // DiscountAddition4 takes priority over DiscountName, and
                                    // PromotionIdent is appended either way; for example, an empty
                                    // addition, DiscountName "Student" and PromotionIdent "P1"
                                    // give "Student P1".
                                    if (uiValidationResult.DiscountAddition4 != null && uiValidationResult.DiscountAddition4.Length > 0)
                                    {
                                        myDiscountDescription = uiValidationResult.DiscountAddition4 + " " + uiValidationResult.PromotionIdent;
                                    }else if(uiValidationResult.DiscountName != null && uiValidationResult.DiscountName.Length > 0){
                                        myDiscountDescription = uiValidationResult.DiscountName + " " + uiValidationResult.PromotionIdent;
                                    }
                                    
                                    // The colour and sound depend only on DiscountAudit and not on
                                    // the discount's name: false gives green, true gives orange.
                                    if (!uiValidationResult.DiscountAudit)
                                    {
                                        playAudio.playValidSound();
                                        if (myDiscountDescription.Length == 0)
                                            myDiscountDescription = "Gültig! " + uiValidationResult.PromotionIdent;
                                        myColor = ItemColor.Green;
                                    }
                                    else
                                    {
                                        playAudio.playDiscountSound();
                                        if (myDiscountDescription.Length == 0)
                                            myDiscountDescription = "Erlösart prüfen! " + uiValidationResult.PromotionIdent;
                                        myColor = ItemColor.Orange;
                                    }

                                    UpdateList(uiValidationResult.Code4x4, myDiscountDescription,
                                       "Ticketdaten:", uiValidationResult, myColor);
                                }
                                break;

                            case TransferModels.SmartDeviceValidationResultType.Depleted:
                                playAudio.playWrongSound();
                                // Scanned is the number of scan attempts reported by the server
                                // and appears in both the row status and the detail message.
                                UpdateList(uiValidationResult.Code4x4, "Abgelaufen! (Versuch: " + uiValidationResult.Scanned + ")",
                                    "Dieses Ticket wurde bereits validiert und ist nicht länger gültig \n\nAnzahl der erfolgten Scanversuche: " + uiValidationResult.Scanned, uiValidationResult, ItemColor.Red);
                                break;

                            case TransferModels.SmartDeviceValidationResultType.TicketNotFound:
                                playAudio.playWrongSound();
                                UpdateList(uiValidationResult.Code4x4, "Ticket nicht gefunden!",
                                    "Dieses Ticket konnte auf dem Ticketserver nicht gefunden werden.", uiValidationResult, ItemColor.Red);
                                break;

                            case TransferModels.SmartDeviceValidationResultType.TicketNotSold:
                                playAudio.playWrongSound();
                                UpdateList(uiValidationResult.Code4x4, "Ticket nicht verkauft!",
                                    "Dieses Ticket ist noch nicht bezahlt?", uiValidationResult, ItemColor.Red);
                                break;

                            case TransferModels.SmartDeviceValidationResultType.WrongPerformanceDate:
                                playAudio.playWrongSound();
                                UpdateList(uiValidationResult.Code4x4, "Falsche Veranstaltung!",
                                    "Entweder das Ticket stammt aus einer Veranstaltung die nicht am heutigen Tag stattfindet oder " +
                                    "Sie haben die App nicht zur Validierung für diese Veranstaltung konfiguriert.\n\n" +
                                    "Bitte prüfen Sie die Daten der Veranstlatung in den Details:", uiValidationResult, ItemColor.Red);
                                break;

                            case TransferModels.SmartDeviceValidationResultType.PerformanceNotFound:
                                playAudio.playWrongSound();
                                UpdateList(uiValidationResult.Code4x4, "Validierung Fehlgeschl.!",
                                   "Die zugehörige Veranstaltung wurde nicht gefunden..", uiValidationResult, ItemColor.Red);
                                break;

                            case TransferModels.SmartDeviceValidationResultType.InvalidCode:
                                playAudio.playWrongSound();
                                UpdateList(uiValidationResult.Code4x4, "Validierung Fehlgeschl.",
                                   "Ungültiger Ticketcode..", uiValidationResult, ItemColor.Red);
                                break;

                            case TransferModels.SmartDeviceValidationResultType.None:
                                playAudio.playWrongSound();
                                UpdateList(uiValidationResult.Code4x4, "Validierung Fehlgeschl.!",
                                    "Validierungsstatus:\n\n" + uiValidationResult.ValidationState.ToString(), uiValidationResult, ItemColor.Red);
                                break;

                            default:
                                playAudio.playWrongSound();
                                UpdateList(uiValidationResult.Code4x4, "Unbekannter Fehler!",
                                    "Validierungsstatus:\n\n" + uiValidationResult.ValidationState.ToString(), uiValidationResult, ItemColor.Red);
                                break;
                        }
                    }
                    else
                    {
                        playAudio.playErrorSound();
                        ShowError("Fehler", "Fehler beim validieren des Tickets. Bitte versuchen Sie es noch einmal.", "Ok",
                                   null);
                    }
                }

            }


            /// <summary>
            /// Called when Selected Itemindex changed
            /// Just store to global settings, cannot Update List as is not initialized
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void PerformancePickerSelectionChanged(object sender, EventArgs e)
            {
                // The stored id is read back by GetPerformancesCompletion to restore the same
                // filter the next time the list is loaded.
                if(PerformancePicker.SelectedIndex <= 0)
                {
                    Settings.LastScannedPerformanceIDSettings = 0;
                    return;
                }

                Settings.LastScannedPerformanceIDSettings = performancesToday[PerformancePicker.SelectedIndex - 1].TicketServerPerformanceId;
            }


            /// <summary>
            /// Builds one picker label per performance as "id | location, time event - performance"
            /// and looks for the stored performance id; an empty array leaves the picker disabled
            /// and keeps the earlier performancesToday.
            /// </summary>
            private void GetPerformancesCompletion(SmartDevicePerformance[] performances)
            {
                var performanceList = new List<string>();
                PerformancePicker.IsEnabled = false;
                int lastScannedPerformanceId = Settings.LastScannedPerformanceIDSettings;
                int LastUsedPerformanceIdInListIndex = 0;


                for (int i = 0; i < performances.Length; i++)
                {
                    // The +1 matches the "all performances" entry inserted at index 0 later on;
                    // for example, a stored id found at performances[2] gives picker index 3, and
                    // no match leaves 0 so no selection is restored.
                    if (performances[i].TicketServerPerformanceId == lastScannedPerformanceId)
                    {
                        LastUsedPerformanceIdInListIndex = i + 1; // +1 because "validate against all" offset
                    }

                    performanceList.Add(
                        performances[i].TicketServerPerformanceId.ToString() + " | "
                        + performances[i].Location.ToString() + ", "
                        + performances[i].Date.ToShortTimeString() + " " + performances[i].EventName.ToString() + " - " +
                        performances[i].PerformanceName.ToString()
                    );
                }

                if (performanceList.Count > 0)
                {
                    // This is assigned before the queued UI update, because setting SelectedIndex
                    // there raises PerformancePickerSelectionChanged, which reads
                    // performancesToday.
                    performancesToday = performances;

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        PerformancePicker.IsEnabled = true;
                        PerformancePicker.Title = "Filter für Veranstaltungsauswahl";
                        performanceList.Insert(0, "Gegen alle Veranstaltungen validieren");
                        PerformancePicker.ItemsSource = performanceList;

                        if(LastUsedPerformanceIdInListIndex > 0)
                        {
                            // Setting the index raises the selection handler, which stores the
                            // same performance id again.
                            PerformancePicker.SelectedIndex = LastUsedPerformanceIdInListIndex;

                            DisplayAlert("Konfiguration wiederhergestellt", "Es wurde ein zuvor genutzter Veranstaltungsfilter erkannt und die Konfiguration wiederhergestellt. Bitte prüfen Sie ggf. den aktuell konfigurierten Veranstaltungsfilter vor dem nächsten Scan!", "Ok");

                        }
                    });
                }
                else
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        PerformancePicker.Title = "Kein Veranstaltungsfilter verfügbar (0)";
                    });
                }
            }

            /// <summary>
            /// This function create an aligned display about validation result information.
            /// Information about performance, blockLabel, pricegroup, rowLabel, rowNumber, seatLabel, seatNumber, 
            /// personalisation fields and discount name and properties will be shown.
            /// Styling by using spaces
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            private string GetTicketItemDetailText(TicketCodeValidationResult result)
            {
                // A field width of -20 pads each label on the right to 20 characters; the N0 part
                // applies only to numeric values, giving culture group separators and no decimals,
                // while string values are inserted unchanged.
                StringBuilder resultMessage = new StringBuilder();
                int nFill = -20;
                int nFill0 = 0;
                string formatString = "{0," + nFill.ToString() + "} {1," + nFill0.ToString() + ":N0}\n";
                if (result != null)
                {
                    if (result.EntranceLabel != null && result.EntranceLabel.Length > 0)
                    {
                        resultMessage.Append(string.Format(formatString, "Eingang: ", result.EntranceLabel));
                    }

                    resultMessage.Append(string.Format(formatString, "Preisgruppe: ", result.PriceGroup));

                    if (result.BlockLabel != null && result.BlockLabel.Length > 0)
                    {
                        resultMessage.Append(string.Format(formatString, "Block: ", result.BlockLabel));
                    }

                    // A seat line is written only when both labels exist and both numbers are
                    // non-zero, for example "Reihe 5 - Platz 12".
                    if (result.RowLabel != null && result.SeatLabel != null && result.RowNumber != 0 && result.SeatNumber != 0)
                    {
                        resultMessage.Append(string.Format(formatString, "Platz: ", result.RowLabel + " " + result.RowNumber.ToString() + " - " + result.SeatLabel + " " + result.SeatNumber.ToString()));
                    }

                    resultMessage.Append("\n");

                    resultMessage.Append(string.Format(formatString, "Erlösart: ", result.DiscountName));
                    if (result.DiscountAudit)
                    {
                        resultMessage.Append(string.Format(formatString, "Prüfpflicht: ", "JA!"));
                    }else{
                        resultMessage.Append(string.Format(formatString, "Prüfpflicht: ", "Nein"));
                    }
                    if(result.PromotionName != null && result.PromotionName.Length > 0)
                    {
                        resultMessage.Append(string.Format(formatString, "Aktion: ", result.PromotionName + " " + result.PromotionIdent));
                    }
                    if (result.DiscountAddition4 != null && result.DiscountAddition4.Length > 0)
                    {
                        resultMessage.Append(string.Format(formatString, "Zusatz 4: ", result.DiscountAddition4));
                    }

                    resultMessage.Append("\n");

                    resultMessage.Append(string.Format(formatString, "Veranstaltungsnr.: ", result.PerformanceId));
                    resultMessage.Append(string.Format(formatString, "Veranstaltungstag: ", result.PerformanceDate.ToString() + "\n"));
                    // Here the event name itself takes the padded label column, with the
                    // performance name as the value.
                    resultMessage.Append(string.Format(formatString, result.EventName, result.PerfromanceName));

                    if (result.PersonalisationFields != null && result.PersonalisationFields.Length > 0)
                    {
                        resultMessage.Append("\nPersonalisierung:\n");
                        for (int i = 0; i < result.PersonalisationFields.Length; i++)
                        {
                            if (result.PersonalisationFields[i].Value != null && result.PersonalisationFields[i].Value.Length > 0)
                            {
                                resultMessage.Append(string.Format(formatString, result.PersonalisationFields[i].Key + ":", result.PersonalisationFields[i].Value));
                            }
                        }
                    }

                    resultMessage.Append("\n");

                    resultMessage.Append(string.Format(formatString, "Auftrag: ", result.OrderNumber));
                    // A customer name is shown only when it has more than one character.
                    if (result.CustomerName != null && result.CustomerName.Length > 1)
                    {
                        resultMessage.Append(string.Format(formatString, "Kunde: ", result.CustomerName));
                    }

                }

                return resultMessage.ToString();
            }


            /// <summary>
            /// The alert is queued on the main thread and the method returns without waiting for
            /// it; with an exception, its full ToString text is appended after a blank line.
            /// </summary>
            private void ShowError(string Messageheader, string Message, string Buttontext, Exception e)
            {
                if (e == null)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await DisplayAlert(Messageheader, Message, Buttontext);
                    });
                }
                else
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await DisplayAlert(Messageheader, Message + "\n\n" + e.ToString(), Buttontext);
                    });
                }
            }
            #endregion
        #endregion

        /// <summary>
        /// Maps a service exception to a title and status text and writes them into the pending row
        /// for Code4x4 in grey, which also deactivates that row; with a null exception nothing
        /// happens and the row stays active.
        /// </summary>
        private void HandleErrorForTicketCode(string Code4x4, Exception e)
        {
            
            string message = null;
            if (e != null)
            {
                message = e.Message;

                // The exact message test comes first, and EndpointNotFoundException is checked
                // before CommunicationException because it derives from it and would otherwise get
                // the general communication text.
                string title = "";
                string status = "";

                // Spezialisierte Fehlerbehandlung, kann natürlich auch in Anzeige und Ableitung separiert werden
                if (e.Message == "This Device has no access to this service.")
                {
                    title = "Authentifizierungsfehler";
                    status = "Fehler beim validieren des Tickets. Bitte versuchen Sie es noch einmal und stellen Sie sicher, dass Sie das Gerät in den SmartDevice-Einstellungen auf dem Ticketserver aktiviert haben.";
                }
                else if (e is EndpointNotFoundException)
                {
                    // keine Verbdindung
                    title = "Verbindungsfehler";
                    status = "Fehler beim validieren des Tickets, keine Verbindung zum Ticketserver möglich. Bitte überprüfen Sie die Internetverbindung.\n\n" + message;
                }
                else if (e is CommunicationException || e is TimeoutException)
                {
                    // Timeout, kommunikationsfehelr
                    title = "Kommunikationsfehler";
                    status= "Kommunikationsfehler während der Kommunikation mit dem Ticketserver. Das Ticket wurde dabei möglichserweise entwertet.\n\n" + message;
                }
                else
                {
                    // sonstige allgemeine Fehler
                    title = "Fehler";
                    status = "Fehler beim validieren des Tickets:\n\n" + message;
                }

                playAudio.playErrorSound();
                // The four-argument UpdateList overload is used, so the row shows the error title
                // as its status with no ticket data.
                UpdateList(Code4x4, title, status, ItemColor.Gray);
            }
        }
    }
    #endregion
}
