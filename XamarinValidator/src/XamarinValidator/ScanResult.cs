/*
 * Plain data holder pairing a scanned code with whether the scan succeeded.
 */
namespace XamarinValidator
{
    public class ScanResult
    {
        public string Code { get; set; }
        public bool Success { get; set; }
    }
}
