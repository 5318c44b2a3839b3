/*
 * An Image subclass that adds no behaviour of its own to the base image.
 */
using Xamarin.Forms;

namespace XamarinValidator
{
    public class ImageCircle : Xamarin.Forms.Image
    {
        public ImageCircle()
        {
            
        }
    }
}
