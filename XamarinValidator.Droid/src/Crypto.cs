/*
 * Computes SHA-1 hashes for shared code, which reaches this class through
 * DependencyService.Get<ICrypto>() because the assembly attribute registers it with the
 * Xamarin.Forms dependency service.
 */
using System.Security.Cryptography;
using System.Text;
using XamarinValidator.Droid;
using XamarinValidator.Helpers;

[assembly: Xamarin.Forms.Dependency(typeof(Crypto))]
namespace XamarinValidator.Droid
{
    public class Crypto : ICrypto
    {
        /// <summary>
        /// SHA-1 of the UTF-8 input as lowercase hex digits.
        /// </summary>
        public string getSHA1(string input)
        {
            using (var sha1 = SHA1.Create())
            {
                var hash = new StringBuilder();
                foreach (byte b in sha1.ComputeHash(Encoding.UTF8.GetBytes(input)))
                {
                    // The x2 format pads each byte to two digits, so byte 10 becomes 0a and every
                    // result is 40 characters long.
                    hash.Append(b.ToString("x2"));
                }
                return hash.ToString();
            }
        }
    }
}
