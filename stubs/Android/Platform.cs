// Stand-in for Xamarin.Forms' Android platform (Xamarin.Forms.Platform.Android): Forms.Init with
// the platform services, FormsAppCompatActivity.LoadApplication, the renderer bases and
// ExportRenderer. A page or popup that is shown is enabled, gets renderers for the elements that
// have one, and gets its Appearing; alerts are kept for the device to show and answer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target)
        {
            Handler = handler;
            Renderer = target;
        }

        internal Type Handler { get; }
        internal Type Renderer { get; }
    }

    public static class Forms
    {
        public static void Init(Context activity, Bundle bundle)
        {
            Looper.Prepare();
            Device.PlatformServices = new AndroidPlatformServices();
            Device.Info = new AndroidDeviceInfo();
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            Platform.Android.Platform.RegisterRenderers();
        }

        class AndroidDeviceInfo : DeviceInfo
        {
            /// <summary>
            /// Fixed values of a 1080 by 1920 screen at scale 3, where Xamarin.Forms reads them
            /// from the device's display.
            /// </summary>
            public override Size PixelScreenSize => new Size(1080, 1920);
            public override Size ScaledScreenSize => new Size(360, 640);
            public override double ScalingFactor => 3;
        }

        class SystemResourcesProvider : ISystemResourcesProvider
        {
            /// <summary>
            /// An empty dictionary here, so none of the system styles that Xamarin.Forms provides
            /// on Android are defined.
            /// </summary>
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        class AndroidTicker : Ticker
        {
            Timer timer;
            int pending;

            protected override void EnableTimer() => timer = new Timer(_ =>
            {
                if (Interlocked.Exchange(ref pending, 1) == 0)
                    Looper.Post(() => { pending = 0; SendSignals(); });
            }, null, 0, 16);

            protected override void DisableTimer() => timer?.Dispose();
        }

        class AndroidPlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => !Looper.IsMainThread;
            public string RuntimePlatform => Device.Android;
            /// <summary>
            /// Always Light here; Xamarin.Forms reads the theme the system asks for.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Light;
            public void BeginInvokeOnMainThread(Action action) => Looper.Post(action);
            public Ticker CreateTicker() => new AndroidTicker();
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            public string GetHash(string input) => GetMD5Hash(input);
            public string GetMD5Hash(string input) => string.Concat(MD5.HashData(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
            /// <summary>
            /// Every name gives Color.Default here, where Xamarin.Forms looks known names up among
            /// Android's colours.
            /// </summary>
            public Color GetNamedColor(string name) => Color.Default;
            /// <summary>
            /// Fixed sizes that ignore the element type and useOldSizes (Micro 10, Small 12, Large
            /// 22, all others 14), whereas Xamarin.Forms can vary the default size by element type.
            /// </summary>
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch { NamedSize.Micro => 10, NamedSize.Small => 12, NamedSize.Large => 22, _ => 14 };
            /// <summary>
            /// Every view measures 100 by 40 here, whatever the constraints, unlike a real measure
            /// of the native view.
            /// </summary>
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(100, 40));
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => new System.Net.Http.HttpClient().GetStreamAsync(uri);
            /// <summary>
            /// Throws here, where Xamarin.Forms returns the application's isolated storage.
            /// </summary>
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
            /// <summary>
            /// Only logs the address instead of opening it in a browser.
            /// </summary>
            public void OpenUriAction(Uri uri) => Android.Util.Log.Info("browser", uri.ToString());
            public void QuitApplication() { }

            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                Timer timer = null;
                timer = new Timer(_ => Looper.Post(() => { if (!callback()) timer.Dispose(); }), null, interval, interval);
            }
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public interface IVisualElementRenderer : IDisposable
    {
        global::Android.Views.View View { get; }
        void SetElement(VisualElement element);
    }

    public class ViewRenderer<TView, TNativeView> : IVisualElementRenderer where TView : View where TNativeView : global::Android.Views.View
    {
        protected ViewRenderer(Context context)
        {
            Context = context;
        }

        protected Context Context { get; }

        public TView Element { get; private set; }

        public TNativeView Control { get; private set; }

        global::Android.Views.View IVisualElementRenderer.View => Control;

        public void SetElement(VisualElement element)
        {
            var old = Element;
            Element = (TView)element;
            OnElementChanged(new ElementChangedEventArgs<TView>(old, Element));
        }

        protected void SetNativeControl(TNativeView control) => Control = control;

        protected virtual void OnElementChanged(ElementChangedEventArgs<TView> e)
        {
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            SetElement(null);
            Dispose(true);
        }
    }

    public class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>
    {
        public WebViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);
            if (Control == null && e.NewElement != null)
                SetNativeControl(new global::Android.Webkit.WebView(Context));
        }
    }

    public class FormsAppCompatActivity : Activity
    {
        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        protected void LoadApplication(Application application)
        {
            Application.Current = application;
            Platform.Show(application.MainPage);
            application.SendStart();
        }

        public override void OnBackPressed()
        {
            if (Application.Current?.MainPage?.SendBackButtonPressed() == true)
                return;
            base.OnBackPressed();
        }
    }

    /// <summary>
    /// What the device needs of the shown app: its renderers and its open alerts.
    /// </summary>
    public static class Platform
    {
        static readonly Dictionary<Type, Type> rendererTypes = new Dictionary<Type, Type>();
        static readonly Dictionary<VisualElement, IVisualElementRenderer> renderers = new Dictionary<VisualElement, IVisualElementRenderer>();
        static readonly List<AlertArguments> alerts = new List<AlertArguments>();
        static readonly object subscriber = new object();

        public static IReadOnlyList<AlertArguments> Alerts { get { lock (alerts) return alerts.ToList(); } }

        public static IVisualElementRenderer GetRenderer(VisualElement element) => renderers.TryGetValue(element, out var r) ? r : null;

        internal static void RegisterRenderers()
        {
            foreach (var alert in Alerts)
                alert.SetResult(false);     // a new start shows none of the old alerts and renderers
            foreach (var renderer in renderers.Values.ToList())
                renderer.Dispose();
            renderers.Clear();
            lock (rendererTypes)
            {
                if (rendererTypes.Count > 0)
                    return;
                foreach (var attribute in AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetCustomAttributes<ExportRendererAttribute>()))
                    rendererTypes[attribute.Handler] = attribute.Renderer;
                MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (page, args) =>
                {
                    lock (alerts) alerts.Add(args);
                    args.Result.Task.ContinueWith(_ => { lock (alerts) alerts.Remove(args); }, TaskContinuationOptions.ExecuteSynchronously);
                });
                PopupNavigation.Pushed += page => Enable(page);
            }
        }

        /// <summary>
        /// Shows a page: enabled, rendered, appearing; a navigation page also shows what is pushed
        /// and popped on it.
        /// </summary>
        internal static void Show(Page page)
        {
            if (page is NavigationPage navigation)
            {
                Enable(navigation);
                navigation.Pushed += (s, e) => { Hide(navigation.Navigation.NavigationStack.Reverse().Skip(1).FirstOrDefault()); Show(e.Page); };
                navigation.Popped += (s, e) => { Hide(e.Page); Show(navigation.CurrentPage); };
                navigation.PoppedToRoot += (s, e) => { foreach (var p in ((PoppedToRootEventArgs)e).PoppedPages) Hide(p); Show(navigation.CurrentPage); };
                page = navigation.CurrentPage;
            }
            Enable(page);
            page.SendAppearing();
        }

        static void Hide(Page page)
        {
            if (page == null)
                return;
            page.SendDisappearing();
            foreach (var element in page.Descendants().OfType<VisualElement>().Where(renderers.ContainsKey).ToList())
            {
                renderers[element].Dispose();
                renderers.Remove(element);
            }
        }

        static void Enable(Page page)
        {
            page.IsPlatformEnabled = true;
            foreach (var element in page.Descendants().OfType<VisualElement>())
            {
                var type = element.GetType();
                while (type != null && !rendererTypes.ContainsKey(type))
                    type = type.BaseType;
                if (type == null || renderers.ContainsKey(element))
                    continue;
                var renderer = (IVisualElementRenderer)Activator.CreateInstance(rendererTypes[type], global::Android.App.Application.Context);
                renderers[element] = renderer;
                renderer.SetElement(element);
            }
        }
    }
}

namespace Android.Webkit
{
    /// <summary>
    /// Loads a page with a plain HTTP request; a 401 challenge goes to the WebViewClient. The
    /// device shows the address and the outcome.
    /// </summary>
    public class WebView : global::Android.Views.View
    {
        WebViewClient client = new WebViewClient();

        public WebView(Context context) : base(context)
        {
        }

        public string Url { get; private set; }

        public string Status { get; private set; }

        public void SetWebViewClient(WebViewClient client) => this.client = client;

        public async void LoadUrl(string url)
        {
            Url = url;
            Status = "lädt";
            global::Android.Util.Log.Info("web", "loading " + url);
            try
            {
                using var http = new System.Net.Http.HttpClient();
                var response = await http.GetAsync(url);
                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    var handler = new HttpAuthHandler();
                    var uri = new Uri(url);
                    client.OnReceivedHttpAuthRequest(this, handler, uri.Host, response.Headers.WwwAuthenticate.FirstOrDefault()?.Parameter);
                    if (handler.User == null)
                    {
                        Status = "Anmeldung abgebrochen (401)";
                        return;
                    }
                    var request = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, url);
                    request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic",
                        Convert.ToBase64String(Encoding.UTF8.GetBytes(handler.User + ":" + handler.Password)));
                    response = await http.SendAsync(request);
                    Status = "angemeldet als " + handler.User + ", ";
                }
                else
                {
                    Status = "";
                }
                Status += (int)response.StatusCode + " " + response.ReasonPhrase;
            }
            catch (Exception e)
            {
                Status = "Fehler: " + e.Message;
            }
            global::Android.Util.Log.Info("web", url + ": " + Status);
        }

        public override string ToString() => "[Web: " + Url + " (" + Status + ")]";
    }

    public class WebViewClient
    {
        public virtual void OnReceivedHttpAuthRequest(WebView view, HttpAuthHandler handler, string host, string realm) => handler.Cancel();
    }

    public class HttpAuthHandler
    {
        internal string User { get; private set; }
        internal string Password { get; private set; }

        public void Proceed(string username, string password)
        {
            User = username;
            Password = password;
        }

        public void Cancel() => User = null;
    }
}
