/*
 * Gives each page derived from this class the application's shared page style when it is
 * constructed.
 */
using Xamarin.Forms;

namespace XamarinValidator
{
    public class BaseContentPage : Xamarin.Forms.ContentPage
    {
        public BaseContentPage()
        {
            // Needs Application.Current and a "defaultPageStyle" resource to exist first, or the
            // lookup fails.
            base.Style = (Style)Xamarin.Forms.Application.Current.Resources["defaultPageStyle"];
        }
    }
}
