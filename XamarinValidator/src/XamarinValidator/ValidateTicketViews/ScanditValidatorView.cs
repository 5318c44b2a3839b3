using System;
using Xamarin.Forms;

namespace XamarinValidator.ValidateTicketViews
{
    /// <summary>
    /// Camera view of the ticket page. Its platform renderer hands each decoded code to
    /// OnScanCompleted, which raises ScanCompleted with the scanned text.
    /// </summary>
    public class ScanditValidatorView : View
    {
        public event Action<string> ScanCompleted;

        public void OnScanCompleted(string code)
        {
            ScanCompleted?.Invoke(code);
        }
    }
}
