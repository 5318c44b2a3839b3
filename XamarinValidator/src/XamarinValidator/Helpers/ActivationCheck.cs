using System;
using System.Text.RegularExpressions;
using Microsoft.AppCenter.Analytics;

namespace XamarinValidator.Helpers
{
    /// <summary>
    /// Checks activation codes offline so a device can be turned on without reaching the server.
    /// </summary>
    public class ActivationCheck
    {
        private string deviceIdentifier = Settings.DeviceIdentifierSettings;
        private string deviceName = Settings.DeviceNameSettings;

        public ActivationCheck()
        {

        }

        /// <summary>
        /// This method checks if value is crossfoot
        /// </summary>
        private bool CheckCrossfoot(int number, int iteratetCrossfoot)
        {
            // Keeps the digit sum positive. The regex only lets in digits, so a minus sign never
            // reaches here.
            number = Math.Abs(number);
            var cSum = 0;
            while (number != 0)
            {
                cSum += number % 10;
                number /= 10;
            }
            var cSumIter = 0;
            while (cSum != 0)
            {
                cSumIter += cSum % 10;
                cSum /= 10;
            }
            if (cSumIter == iteratetCrossfoot)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// This method checks because it should be possible to turn on the device
        /// even when the device is not connected with the server
        /// </summary>
        public bool CheckActivation(string ActivationKey)
        {
            // Any exception, such as a null key in Regex.Match, is logged and gives false.
            try
            {
                //At first the input gets checked if its the right input by 
                //check whether its only two 6 lengths numbers with a "-"
                //this steps reduce the working load and increase the rightness of the code
                var regex = @"[0-9]{6}-[0-9]{6}";

                //The check if its two 6 digits numbers
                if (!Regex.Match(ActivationKey, regex).Success)
                {
                    Analytics.TrackEvent($"Device activation failed: '{deviceName} - {deviceIdentifier}'");
                    return false;
                }
                var regex1 = @"[0-9]{6}";

                //Getting the first number of the 6 digits inputs
                var m = Regex.Match(ActivationKey, regex1);

                //There are two numbers to validate
                for (var cout = 0; cout < 2; cout++)
                {
                    // Six digits always fit in an int.
                    var intMatch = Convert.ToInt32(m.Value);

                    //The check for crossfoot validation of each number
                    if (!CheckCrossfoot(intMatch, cout + 6))
                    {
                        Analytics.TrackEvent($"Device activation failed: '{deviceName} - {deviceIdentifier}' Code: '{ActivationKey}");
                        return false;
                    }
                    // Takes the next six-digit run, which here is the second block after the dash.
                    m = m.NextMatch();
                }

                Analytics.TrackEvent($"Device activated: '{deviceName} - {deviceIdentifier}' Code: '{ActivationKey}");
                Analytics.TrackEvent($"Device activated with Code: '{ActivationKey}'");
                // The key is stored only after both blocks pass.
                Settings.ActivationKeySettings = ActivationKey;
                return true;
            }
            catch (Exception e)
            {
                Analytics.TrackEvent($"Device activation failed with error: '{deviceName} - {deviceIdentifier}' Code: '{ActivationKey}' Error:{e.ToString()}");
                return false;
            }
        }
    }
}
