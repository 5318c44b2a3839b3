/*
 * Code-behind for a privacy page; its constructor does nothing but load the layout declared in
 * XAML.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace XamarinValidator.Views
{
    public partial class PrivacyPage : ContentPage
    {
        public PrivacyPage()
        {
            InitializeComponent();
        }
    }
}
