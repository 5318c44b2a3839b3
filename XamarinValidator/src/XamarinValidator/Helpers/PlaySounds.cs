/*
 * Plays short WAV feedback sounds through the platform ISound implementation supplied by the
 * Xamarin.Forms DependencyService, each sound gated by an on/off flag. The flags are copied from
 * Settings when the instance is built, so a settings change takes effect only in a PlaySounds
 * created after it.
 */
using Xamarin.Forms;

namespace XamarinValidator.Helpers
{
    public class PlaySounds
    {
        private ISound soundIF;
        private bool allowScanSound = Settings.ScanSoundSettings;
        private bool allowWarningSound = Settings.WarningSoundSettings;
        private bool allowValidSound = Settings.ValidSoundSettings;
        private bool allowWrongSound = Settings.WrongSoundSettings;
        /// <summary>
        /// Not backed by a setting, so the error sound plays every time playErrorSound is called.
        /// </summary>
        private bool allowErrorSound = true;

        public PlaySounds()
        {
            soundIF = DependencyService.Get<ISound>();
        }

        public void playScanSound()
        {
            if (allowScanSound)
            {
                soundIF.playSound("App_ScanSound.wav");
            }
        }

        public void playErrorSound()
        {
            if (allowErrorSound)
            {
                soundIF.playSound("App_DiscountSound.wav");
            }
        }

        public void playValidSound()
        {
            if (allowValidSound)
            {
                soundIF.playSound("App_ValidSound.wav");
            }
        }

        /// <summary>
        /// Warning takes precedence: with both flags on, the discount file plays; with only the
        /// valid flag on, the valid file plays; with both off, the file name stays empty and
        /// nothing plays.
        /// </summary>
        public void playDiscountSound()//Reihenfolge vorab auf Warning dann valid
        {
            var file = string.Empty;

            if(allowWarningSound)
            {
                file = "App_DiscountSound.wav";
            }
            else if(allowValidSound)
            {
                file = "App_ValidSound.wav";
            }

            if (!string.IsNullOrEmpty(file))
            {
                soundIF.playSound(file);
            }
        }

        public void playWrongSound()
        {
            if (allowWrongSound)
            {
                soundIF.playSound("App_WrongSound.wav");
            }
        }
    }
}
