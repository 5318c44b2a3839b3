/*
 * Gives each persisted option of the app a typed static property over the Plugin.Settings store.
 * Each getter asks CrossSettings.Current for the value under its key constant and falls back to
 * the matching default when that key has never been written. Each setter writes straight through.
 * Nothing is cached here, so every read goes to the store and sees the latest value any caller
 * wrote. Other classes read these values when they are constructed: ActivationCheck takes the
 * device name and identifier, and PlaySounds takes the sound flags.
 */
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using System.Collections.Generic;

namespace XamarinValidator.Helpers
{
    /// <summary>
    /// This is the Settings static class that can be used in your Core solution or in any
    /// of your client applications. All settings are laid out the same exact way with getters
    /// and setters. 
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// Resolved on every access rather than held in a field, so each property uses whatever
        /// store CrossSettings.Current returns at that moment.
        /// </summary>
        private static ISettings AppSettings
        {
            get
            {
                return CrossSettings.Current;
            }
        }

        #region Setting Constants
        /// <summary>
        /// These strings are the keys the values are persisted under; renaming one makes values
        /// saved earlier unreachable, and its getter falls back to the default again.
        /// </summary>
        private const string Activation = "Activation";
        private const string ScanditSettingsKeyiOS = "ScanditKeyiOS";
        private const string ScanditSettingsKeyAndroid = "ScanditKeyAndroid";
        private const string InterfaceUrl = "InterfaceUrl";
        private const string PeerUrl = "PeerUrl";
        private const string CustomerName = "CustomerName";
        private const string EncryptionKey = "EncryptionKey";
        private const string MasterServerUrl = "MasterServerUrl";
        private const string MasterServerAccessKey = "MasterServerAccessKey";
        /// <summary>
        /// DeviceName and DeviceUUID are copied into fields by ActivationCheck when it is created,
        /// for use in its analytics messages.
        /// </summary>
        private const string DeviceName = "DeviceName";
        private const string DeviceUUID = "DeviceUUID";
        /// <summary>
        /// ActivationKey and Activation are separate keys: one holds the key text and the other a
        /// bool, and writing one leaves the other unchanged.
        /// </summary>
        private const string ActivationKey = "ActivationKey";
        private const string ScanSound = "ScanSound";
        private const string WarningSound = "WarningSound";
        private const string ValidSound = "ValidSound";
        private const string WrongSound = "WrongSound";
        private const string LastScannedPerformanceID = "LastScannedPerformanceID";
        private const string ScannedTicketsCounter = "ScannedTicketsCounter";
        private const string AverageValidationTimeInMillisecond = "AverageValidationTimeInMillisecond";
        #endregion


        /// <summary>
        /// Until something sets ActivationSettings to true, the getter reports false.
        /// </summary>
        private static readonly bool ActivationDefault = false;
        #region DefaultValues
        private static readonly string ScanditKeyiOSDefault = "YOUR_SCANDIT_IOS_LICENSE_KEY";
        private static readonly string ScanditKeyAndroidDefault = "YOUR_SCANDIT_ANDROID_LICENSE_KEY";
        /// <summary>
        /// A path, not a full address: both connection services append it to a server base URL, so
        /// a base of X becomes X/dotnet/services/management/soap.
        /// </summary>
        private static readonly string InterfaceUrlDefault = "/dotnet/services/management/soap";
        /// <summary>
        /// These empty defaults mean a fresh install has no peer, customer, encryption key, master
        /// server or device identity until each one is written.
        /// </summary>
        private static readonly string PeerUrlDefault = string.Empty;
        private static readonly string CustomerNameDefault = string.Empty;
        private static readonly string EncryptionKeyDefault = string.Empty;
        private static readonly string MasterServerUrlDefault = string.Empty;
        private static readonly string MasterServerAccessKeyDefault = string.Empty;
        private static readonly string DeviceNameDefault = string.Empty;
        private static readonly string DeviceUUIDDefault = string.Empty;
        /// <summary>
        /// Returned by ActivationKeySettings until ActivationCheck.CheckActivation stores a key
        /// that passed its format and digit-sum checks.
        /// </summary>
        private static readonly string AcitvationKeyDefault = "unbekannt";
        /// <summary>
        /// All four sound flags default to on, so a fresh install plays every sound type.
        /// </summary>
        private static readonly bool ScanSoundDefault = true;
        private static readonly bool WarningSoundDefault = true;
        private static readonly bool ValidSoundDefault = true;
        private static readonly bool WrongSoundDefault = true;
        /// <summary>
        /// The counters and the last performance ID read as 0 while nothing has been stored.
        /// </summary>
        private static readonly int LastScannedPerformanceIDDefault = 0;
        private static readonly int ScannedTicketsCounterDefault = 0;
        private static readonly int AverageValidationTimeInMillisecondDefault = 0;





        #endregion

        /// <summary>
        /// Because the default is a bool, the bool overloads of GetValueOrDefault and
        /// AddOrUpdateValue are used.
        /// </summary>
        public static bool ActivationSettings
        {
            get
            {
                return AppSettings.GetValueOrDefault(Activation, ActivationDefault);
            }
            set
            {
                // AddOrUpdateValue writes at once, so the next get returns the new value.
                AppSettings.AddOrUpdateValue(Activation, value);
            }

        }

        /// <summary>
        /// Key des Barcode-Scanners für iOS
        /// </summary>
        public static string ScanditKeyiOS
        {
            get
            {
                return AppSettings.GetValueOrDefault(ScanditSettingsKeyiOS, ScanditKeyiOSDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(ScanditSettingsKeyiOS, value);
            }
        }

        /// <summary>
        /// Key des Barcode-Scanners für Android
        /// </summary>
        public static string ScanditKeyAndroid
        {
            get
            {
                return AppSettings.GetValueOrDefault(ScanditSettingsKeyAndroid, ScanditKeyAndroidDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(ScanditSettingsKeyAndroid, value);
            }
        }

        /// <summary>
        /// SOAP Endpunkt des Ticketservers
        /// </summary>
        public static string InterfaceSettings
        {
            get
            {
                // The connection services read this only in their constructors, so a change
                // applies only to clients created afterwards.
                return AppSettings.GetValueOrDefault(InterfaceUrl, InterfaceUrlDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(InterfaceUrl, value);
            }
        }

        /// <summary>
        /// SOAP Endpunkt des Peers
        /// </summary>
        public static string PeerUrlSettings
        {
            get
            {
                return AppSettings.GetValueOrDefault(PeerUrl, PeerUrlDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(PeerUrl, value);
            }
        }

        /// <summary>
        /// Name des Kunden
        /// </summary>
        public static string CustomerNameSettings
        {
            get
            {
                return AppSettings.GetValueOrDefault(CustomerName, CustomerNameDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(CustomerName, value);
            }
        }

        /// <summary>
        /// Verschlüsselungsschlüssel
        /// </summary>
        public static string EncryptionKeySettings
        {
            get
            {
                return AppSettings.GetValueOrDefault(EncryptionKey, EncryptionKeyDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(EncryptionKey, value);
            }
        }

        /// <summary>
        /// Master-Server für die Registierung und Gültigkeitsprüfung der EncryptionKeys
        /// </summary>
        public static string MasterServerUrlSettings
        {
            get
            {
                return AppSettings.GetValueOrDefault(MasterServerUrl, MasterServerUrlDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(MasterServerUrl, value);
            }
        }

        /// <summary>
        /// Master-Serverkey für die Abfrage der Ticketserver
        /// </summary>
        public static string MasterServerAccessKeySettings
        {
            get
            {
                return AppSettings.GetValueOrDefault(MasterServerAccessKey, MasterServerAccessKeyDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(MasterServerAccessKey, value);
            }
        }


        /// <summary>
        /// Name des Gerätes
        /// </summary>
        public static string DeviceNameSettings
        {
            get
            {
                return AppSettings.GetValueOrDefault(DeviceName, DeviceNameDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(DeviceName, value);
            }
        }

        /// <summary>
        /// UUID des Gerätes
        /// </summary>
        public static string DeviceIdentifierSettings
        {
            get
            {
                return AppSettings.GetValueOrDefault(DeviceUUID, DeviceUUIDDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(DeviceUUID, value);
            }
        }

        /// <summary>
        /// Aktivierungsschlüssel für die Registrierung am Ticketserver
        /// </summary>
        public static string ActivationKeySettings
        {
            get
            {
                // ActivationCheck writes this after both six-digit halves of a key pass their
                // checks; until then the getter returns the default.
                return AppSettings.GetValueOrDefault(ActivationKey, AcitvationKeyDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(ActivationKey, value);
            }
        }

        /// <summary>
        /// Scanton aktiv oder nicht
        /// </summary>
        public static bool ScanSoundSettings
        {
            // PlaySounds reads this as its scan-sound flag when it is constructed.
            get
            {
                return AppSettings.GetValueOrDefault(ScanSound, ScanSoundDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(ScanSound, value);
            }
        }

        /// <summary>
        /// Warnton aktiv oder nicht
        /// </summary>
        public static bool WarningSoundSettings
        {
            get
            {
                return AppSettings.GetValueOrDefault(WarningSound, WarningSoundDefault);
            }
            // Besides gating warnings, this flag decides whether playDiscountSound uses the
            // discount file or the valid file.
            set
            {
                AppSettings.AddOrUpdateValue(WarningSound, value);
            }
        }

        /// <summary>
        /// Gates playValidSound and is the fallback choice in playDiscountSound when the warning
        /// sound is off.
        /// </summary>
        public static bool ValidSoundSettings
        {
            get
            {
                return AppSettings.GetValueOrDefault(ValidSound, ValidSoundDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(ValidSound, value);
            }
        }

        public static bool WrongSoundSettings
        {
            get
            {
                return AppSettings.GetValueOrDefault(WrongSound, WrongSoundDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(WrongSound, value);
            }
        }

        /// <summary>
        /// Uses the int overloads: an unset key reads as 0, the same value returned after storing
        /// 0.
        /// </summary>
        public static int LastScannedPerformanceIDSettings
        {
            get
            {
                return AppSettings.GetValueOrDefault(LastScannedPerformanceID, LastScannedPerformanceIDDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(LastScannedPerformanceID, value);
            }
        }

        /// <summary>
        /// The setter replaces the stored number, so an increment must be done by the caller as
        /// read, add one, write.
        /// </summary>
        public static int ScannedTicketsCounterSettings
        {
            get
            {
                return AppSettings.GetValueOrDefault(ScannedTicketsCounter, ScannedTicketsCounterDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(ScannedTicketsCounter, value);
            }
        }

        /// <summary>
        /// Holds a whole number of milliseconds; any averaging must be worked out by the caller
        /// before it writes the result.
        /// </summary>
        public static int AverageValidationTimeInMillisecondSettings
        {
            get
            {
                return AppSettings.GetValueOrDefault(AverageValidationTimeInMillisecond, AverageValidationTimeInMillisecondDefault);
            }
            set
            {
                AppSettings.AddOrUpdateValue(AverageValidationTimeInMillisecond, value);
            }
        }
    }
}
