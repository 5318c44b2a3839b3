/*
 * Declares two parameterless methods, each returning a string: an identifier and a name.
 */
namespace XamarinValidator.Helpers
{
    public interface IDevice
    {
        string GetIdentifier();
        string GetName();
    }
}
