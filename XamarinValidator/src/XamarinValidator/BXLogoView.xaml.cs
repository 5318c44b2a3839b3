/*
 * Code-behind for a content view whose layout is loaded from its XAML by InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace XamarinValidator
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BXLogoView : ContentView
    {
        public BXLogoView()
        {
            InitializeComponent();
        }
    }
}
