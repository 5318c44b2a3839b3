/*
 * Declares one method that takes a sound URL string and returns nothing.
 */
namespace XamarinValidator.Helpers
{
    public interface ISound
    {
        void playSound(string soundURL);
    }
}
