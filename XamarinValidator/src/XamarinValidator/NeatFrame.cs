/*
 * Sets up a frame that fills its layout space, draws a shadow, and has no visible border or
 * background colour.
 */
using Xamarin.Forms;

namespace XamarinValidator
{
    public class NeatFrame : Xamarin.Forms.Frame
    {
        public NeatFrame()
        {
            base.BorderColor = Color.Transparent;
            base.HasShadow = true;
            base.HorizontalOptions = LayoutOptions.Fill;
            base.VerticalOptions = LayoutOptions.Fill;
            base.BackgroundColor = Color.Transparent;
        }
    }
}
