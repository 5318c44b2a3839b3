/*
 * Declares one method that maps an input string to a result string.
 */
namespace XamarinValidator.Helpers
{
    public interface ICrypto
    {
        public string getSHA1(string input);
    }
}
