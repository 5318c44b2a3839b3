/*
 * Declares an awaitable scan yielding a ScanResult, plus a configuration call taking a license key
 * and cancel text.
 */
using System.Threading.Tasks;

namespace XamarinValidator
{
    public interface IScanner
    {
        Task<ScanResult> ScanAsync();

        void Configure(string licenseKey, string cancelText);
    }
}
