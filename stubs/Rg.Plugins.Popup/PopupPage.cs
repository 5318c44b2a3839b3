// Stand-in for Rg.Plugins.Popup (not served by the registry): the popup page with its animation
// hooks, its animation, the popup stack and the INavigation extensions the app calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        public ScaleAnimation Animation { get; set; }

        protected virtual Task OnAppearingAnimationEndAsync() => Task.CompletedTask;

        protected virtual Task OnDisappearingAnimationBeginAsync() => Task.CompletedTask;

        /// <summary>
        /// true lets the popup close on a tap beside it.
        /// </summary>
        protected virtual bool OnBackgroundClicked() => true;

        /// <summary>
        /// false lets the popup close on the back button; true means the page handled it.
        /// </summary>
        protected override bool OnBackButtonPressed() => false;

        internal Task AppearingAnimationEnd() => OnAppearingAnimationEndAsync();

        internal Task DisappearingAnimationBegin() => OnDisappearingAnimationBeginAsync();

        public async void SendBackgroundClick()
        {
            if (OnBackgroundClicked())
                await PopupNavigation.PopAsync(this);
        }
    }
}

namespace Rg.Plugins.Popup.Animations
{
    public enum MoveAnimationOptions { Center, Left, Right, Top, Bottom }

    public class ScaleAnimation
    {
        public MoveAnimationOptions PositionIn { get; set; }
        public MoveAnimationOptions PositionOut { get; set; }
        public double ScaleIn { get; set; }
        public double ScaleOut { get; set; }
        public uint DurationIn { get; set; }
        public Easing EasingIn { get; set; }
    }
}

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        static readonly List<PopupPage> stack = new List<PopupPage>();

        public static IReadOnlyList<PopupPage> PopupStack
        {
            get { lock (stack) return stack.ToList(); }
        }

        /// <summary>
        /// Raised with the popup when one is shown; the platform enables it.
        /// </summary>
        public static event Action<PopupPage> Pushed;

        public static async Task PushAsync(PopupPage page)
        {
            lock (stack) stack.Add(page);
            page.Parent = Application.Current;
            Pushed?.Invoke(page);
            page.SendAppearing();
            await page.AppearingAnimationEnd();
        }

        public static async Task PopAsync(PopupPage page = null)
        {
            lock (stack) page = page ?? stack.LastOrDefault();
            if (page == null)
                return;
            await page.DisappearingAnimationBegin();
            lock (stack) stack.Remove(page);
            page.SendDisappearing();
        }

        internal static void Clear()
        {
            lock (stack) stack.Clear();
        }

        public static async Task PopAllAsync()
        {
            foreach (var page in PopupStack.Reverse())
                await PopAsync(page);
        }
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtensions
    {
        public static Task PushPopupAsync(this INavigation navigation, PopupPage page, bool animate = true) => PopupNavigation.PushAsync(page);

        public static Task PopPopupAsync(this INavigation navigation, bool animate = true) => PopupNavigation.PopAsync();

        public static Task PopAllPopupAsync(this INavigation navigation, bool animate = true) => PopupNavigation.PopAllAsync();
    }
}

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        /// <summary>
        /// A new start of the app has no popup open.
        /// </summary>
        public static void Init(object context) => PopupNavigation.Clear();

        /// <summary>
        /// The top popup gets the back press; it closes unless its handler returns true (handled).
        /// Without a popup the given default runs.
        /// </summary>
        public static bool SendBackPressed(Action backPressedHandler = null)
        {
            var top = PopupNavigation.PopupStack.LastOrDefault();
            if (top == null)
            {
                backPressedHandler?.Invoke();
                return false;
            }
            if (!top.SendBackButtonPressed())
                _ = PopupNavigation.PopAsync(top);
            return true;
        }
    }
}
