/*
 * Android renderers for two shared views, registered through the assembly attributes so
 * Xamarin.Forms uses them in place of its defaults. The ticket-page renderer creates a
 * BarcodePicker as the native control when an element is attached and stops scanning when it is
 * detached. The documentation renderer installs a WebViewClient that holds the stored credentials,
 * then loads the page.
 */
using Android.Content;
using Android.Webkit;
using BarcodeCamera;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using XamarinValidator.Droid;
using XamarinValidator.Helpers;
using XamarinValidator.ValidateTicketViews;
using XamarinValidator.Views;

[assembly: ExportRenderer(typeof(ScanditValidatorView), typeof(ScanditValidatorViewRenderer))]
[assembly: ExportRenderer(typeof(DocuView), typeof(DocuViewRenderer))]
namespace XamarinValidator.Droid
{
    /// <summary>
    /// The camera of the ticket page: each decoded code reaches ScanCompleted on the main thread.
    /// </summary>
    public class ScanditValidatorViewRenderer : ViewRenderer<ScanditValidatorView, BarcodePicker>
    {
        public ScanditValidatorViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<ScanditValidatorView> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                var picker = new BarcodePicker(Context, Settings.ScanditKeyAndroid);
                // Posting to the main thread means ScanCompleted handlers can update the UI, and
                // Element?. skips the call if the element was detached before the queued work ran.
                picker.Decoded += code => Device.BeginInvokeOnMainThread(() => Element?.OnScanCompleted(code));
                SetNativeControl(picker);
                picker.StartScanning();
            }
            else
            {
                // A null NewElement means the view is being torn down; Control is null if no
                // picker was ever created, and the null check covers that case.
                Control?.StopScanning();
            }
        }
    }

    /// <summary>
    /// Loads DocuView.Uri and answers the site's sign-in with AuthUser and AuthPassword.
    /// </summary>
    public class DocuViewRenderer : WebViewRenderer
    {
        public DocuViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement is DocuView docuView)
            {
                // The client is installed before LoadUrl so that an auth challenge on the very
                // first request already reaches it.
                Control.SetWebViewClient(new AuthWebViewClient(docuView.AuthUser, docuView.AuthPassword));
                Control.LoadUrl(docuView.Uri);
            }
        }

        class AuthWebViewClient : WebViewClient
        {
            readonly string user, password;

            public AuthWebViewClient(string user, string password)
            {
                this.user = user;
                this.password = password;
            }

            public override void OnReceivedHttpAuthRequest(Android.Webkit.WebView view, HttpAuthHandler handler, string host, string realm)
            {
                // With no stored user, the default WebViewClient handling applies; when a user is
                // set, the password is sent as stored, even if it is null.
                if (user != null)
                    handler.Proceed(user, password);
                else
                    base.OnReceivedHttpAuthRequest(view, handler, host, realm);
            }
        }
    }
}
