/*
 * Supplies the Forms dependency service with a device identifier string and a readable device
 * name. On Android 10 and later the identifier is a per-process random UUID. On earlier versions
 * it is a UUID built from hashes of the Android ID, the slot 0 IMEI and the SIM serial. Both
 * branches return the identifier upper-cased. The name joins the model, platform and version from
 * the device info plugin.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Settings = Android.Provider.Settings;
using Android.Telephony;
using XamarinValidator.Helpers;
using Java.Util;

[assembly: Xamarin.Forms.Dependency(typeof(XamarinValidator.Droid.AndroidDevice))]

namespace XamarinValidator.Droid
{
    public class AndroidDevice : IDevice
    {
        /// <summary>
        /// Upper-cased so that it matches the letter case of the UUID built for older versions.
        /// </summary>
        static readonly string randomSerial = UUID.RandomUUID().ToString().ToUpper();

        public string GetIdentifier()
        {
            string serial;

            // On API 29 and above one random UUID is made per process and returned on every call.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Q)
            {
                serial = randomSerial;
            }
            else
            {
                // Stays empty when no IMEI is returned, but its hash is still used below.
                string imei = string.Empty;
                // Fallback used when the SIM serial is missing or empty, so the UUID can still be
                // built.
                string simserial = "123456789012345";
                TelephonyManager telephonyManager = (TelephonyManager)Application.Context.ApplicationContext
                    .GetSystemService(Context.TelephonyService);
                if (telephonyManager != null)
                {
                    if (!string.IsNullOrEmpty(telephonyManager.GetImei(0)))
                    {
                        imei = telephonyManager.GetImei(0);
                    }
                    if (!string.IsNullOrEmpty(telephonyManager.SimSerialNumber))
                    {
                        simserial = telephonyManager.SimSerialNumber;
                    }
                }
                // The Android ID hash becomes the most significant half, sign-extended from int.
                // The IMEI hash fills the upper 32 bits of the least significant half. For
                // example, an IMEI hash of 1 and a SIM hash of -1 give 0x00000001FFFFFFFF.
                string androidId = Settings.Secure.GetString(Application.Context.ApplicationContext.ContentResolver,
                    Settings.Secure.AndroidId);
                // The SIM serial hash is widened unsigned, so it fills only the lower 32 bits.
                UUID deviceUuid = new UUID(androidId.GetHashCode(), (long)imei.GetHashCode() << 32 | (uint)simserial.GetHashCode());
                serial = deviceUuid.ToString().ToUpper();
            }

            return serial;
        }

        /// <summary>
        /// This is an explicit implementation, so GetName is reachable only through IDevice. For
        /// example, model X, platform Android and version 10 give "X - Android 10".
        /// </summary>
        string IDevice.GetName()
        {
            string model = Plugin.DeviceInfo.CrossDeviceInfo.Current.Model;
            string system = Plugin.DeviceInfo.CrossDeviceInfo.Current.Platform.ToString();
            string version = Plugin.DeviceInfo.CrossDeviceInfo.Current.Version;

            return model + " - " + system + " " + version;
        }
    }
}
