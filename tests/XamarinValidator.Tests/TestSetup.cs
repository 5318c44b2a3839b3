using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Device;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XamarinValidator.Tests
{
    static class TestSetup
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "validator-tests-" + Environment.ProcessId);
        public static readonly string SettingsFile = Path.Combine(Folder, "settings.txt");
        public static readonly StringWriter Log = new StringWriter();
        public static readonly Phone Phone;

        /// <summary>
        /// Points the settings store and the device's data at folders of the tests' own before
        /// anything reads them, and keeps the device's log.
        /// </summary>
        [ModuleInitializer]
        internal static void Init()
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("VALIDATOR_SETTINGS", SettingsFile);
            Environment.SetEnvironmentVariable("DEVICE_DATA_DIR", Path.Combine(Folder, "data"));
            Console.SetOut(TextWriter.Synchronized(Log));
        }

        static TestSetup()
        {
            Phone = new Phone();
        }

        /// <summary>
        /// Starts the phone on the given settings lines, with the device's default identity.
        /// </summary>
        public static Phone Start(params string[] settings)
        {
            Environment.SetEnvironmentVariable("DEVICE_MODEL", null);
            File.WriteAllLines(SettingsFile, settings);
            Log.GetStringBuilder().Clear();
            Phone.Start();
            return Phone;
        }

        public static string Setting(string key) =>
            File.ReadAllLines(SettingsFile).Where(l => l.StartsWith(key + "=")).Select(l => l.Substring(key.Length + 1)).SingleOrDefault();

        /// <summary>
        /// Runs the command, then waits for the text to show.
        /// </summary>
        public static string Do(this Phone phone, string command, string expected, int milliseconds = 10000)
        {
            Assert.Null(phone.Run(command));
            var screen = phone.WaitFor(expected, milliseconds);
            Assert.Contains(expected, screen);
            return screen;
        }

        public static void WaitUntilGone(Phone phone, string text)
        {
            for (int i = 0; i < 100 && phone.Screen.Contains(text); i++)
                Thread.Sleep(50);
            Assert.DoesNotContain(text, phone.Screen);
        }

        public static void WaitForLog(string text)
        {
            for (int i = 0; i < 100 && !Log.ToString().Contains(text); i++)
                Thread.Sleep(50);
            Assert.Contains(text, Log.ToString());
        }
    }
}
