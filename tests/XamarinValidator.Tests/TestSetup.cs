using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XamarinValidator.Tests
{
    static class TestSetup
    {
        public static readonly string SettingsFile = Path.Combine(Path.GetTempPath(), "validator-tests-" + Environment.ProcessId + ".txt");

        /// <summary>
        /// Points the settings store at a file of the tests' own before anything reads it.
        /// </summary>
        [ModuleInitializer]
        internal static void Init()
        {
            File.Delete(SettingsFile);
            Environment.SetEnvironmentVariable("VALIDATOR_SETTINGS", SettingsFile);
        }
    }
}
