// The phone: a console stand-in for the Android device. It starts the app's launcher activity as
// Android would, shows the screen as text after each command and whenever it changes, and reads
// commands (see Help). Its identity and data folder come from the environment (see README).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Android.App;
using Android.OS;
using BarcodeCamera;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Application = Xamarin.Forms.Application;

namespace Device
{
    public class Phone
    {
        public const string Help = "tap TEXT | type PLACEHOLDER TEXT | toggle TEXT | pick N | select N | scan TEXT | back | ok | cancel | home | wait MS | quit";

        public static void Main()
        {
            var phone = new Phone();
            Console.WriteLine("Settings: " + (Environment.GetEnvironmentVariable("VALIDATOR_SETTINGS") ?? AppContext.BaseDirectory + "settings.txt"));
            Console.WriteLine("Commands: " + Help);
            phone.Start();
            string shown = null;
            var printing = new object();
            var watcher = new Timer(_ =>
            {
                var screen = phone.Screen;
                lock (printing)
                    if (screen != shown)
                        Console.WriteLine("----------\n" + (shown = screen));
            }, null, 300, 300);
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                if (line.Trim().Length == 0)
                    continue;
                var reply = phone.Run(line.Trim());
                if (reply != null)
                    Console.WriteLine("> " + reply);
                var settled = phone.Settle();
                lock (printing)
                    Console.WriteLine("----------\n" + (shown = settled));
            }
        }

        public Phone()
        {
            Looper.Prepare();
        }

        /// <summary>
        /// Switches the phone on and starts the app's launcher activity.
        /// </summary>
        public void Start()
        {
            ActivityTaskStack.Reset();
            ActivityTaskStack.Start(ActivityTaskStack.FindLauncher());
            Settle();
        }

        /// <summary>
        /// The screen as text, read on the main thread.
        /// </summary>
        public string Screen => Looper.Invoke(Render);

        /// <summary>
        /// Waits until the screen has stayed the same for a moment, and returns it.
        /// </summary>
        public string Settle()
        {
            string last = Screen;
            for (int stable = 0, i = 0; stable < 6 && i < 100; i++)
            {
                Thread.Sleep(50);
                var screen = Screen;
                stable = screen == last ? stable + 1 : 0;
                last = screen;
            }
            return last;
        }

        /// <summary>
        /// Waits up to the timeout for the screen to contain the text; returns the screen.
        /// </summary>
        public string WaitFor(string text, int milliseconds = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            string screen;
            while (!(screen = Screen).Contains(text) && DateTime.Now < end)
                Thread.Sleep(50);
            return screen;
        }

        /// <summary>
        /// Runs one command; returns a message when it could not be done.
        /// </summary>
        public string Run(string command)
        {
            var parts = command.Split(' ', 2);
            string argument = parts.Length > 1 ? parts[1] : "";
            switch (parts[0])
            {
                case "tap": return OnMain(() => Tap(argument));
                case "type":
                    var typed = argument.Split(' ', 2);
                    return OnMain(() => Find<Entry>(e => e.Placeholder == typed[0], entry => entry.Text = typed.Length > 1 ? typed[1] : ""));
                case "toggle": return OnMain(() => Find<SwitchCell>(s => s.Text == argument, cell => cell.On = !cell.On));
                case "pick": return OnMain(() => Find<Picker>(p => true, picker => picker.SelectedIndex = int.Parse(argument)));
                case "select":
                    return OnMain(() => Find<ListView>(l => true, list => list.SelectedItem = ((IEnumerable)list.ItemsSource).Cast<object>().ElementAt(int.Parse(argument))));
                case "scan":
                    if (BarcodePicker.Active == null)
                        return "Die Kamera ist aus.";
                    BarcodePicker.Active.Decode(argument);
                    return null;
                case "back": return OnMain(() => { ActivityTaskStack.Top?.OnBackPressed(); return null; });
                case "ok":
                case "cancel":
                    var alert = Platform.Alerts.FirstOrDefault();
                    if (alert == null)
                        return "Kein Hinweis offen.";
                    alert.SetResult(parts[0] == "ok");
                    return null;
                case "home": ActivityTaskStack.Home(); return null;
                case "wait": Thread.Sleep(int.Parse(argument)); return null;
                default: return "Unbekannter Befehl. " + Help;
            }
        }

        static string OnMain(Func<string> action) => Looper.Invoke(action);

        static Element Shown => PopupNavigation.PopupStack.LastOrDefault() ?? (Element)CurrentPage;

        static Page CurrentPage => Application.Current?.MainPage is NavigationPage navigation ? navigation.CurrentPage : Application.Current?.MainPage;

        static string Tap(string text)
        {
            if (!(ActivityTaskStack.Top is FormsAppCompatActivity))
            {
                if (ActivityTaskStack.Top?.ContentView is BarcodePicker picker && picker.CancelText == text)
                {
                    picker.Cancel();
                    return null;
                }
                return "Nichts mit der Aufschrift " + text + ".";
            }
            if (text == "daneben" && Shown is PopupPage popup)
            {
                popup.SendBackgroundClick();
                return null;
            }
            return Find<Button>(b => b.Text == text, button => ((IButtonController)button).SendClicked());
        }

        static string Find<T>(Func<T, bool> match, Action<T> action) where T : class
        {
            var found = Walk(Shown).OfType<T>().FirstOrDefault(match);
            if (found == null)
                return "Nicht gefunden.";
            action(found);
            return null;
        }

        static IEnumerable<object> Walk(object element)
        {
            if (element == null || element is VisualElement { IsVisible: false })
                yield break;
            yield return element;
            IEnumerable<object> children = element switch
            {
                TableView table => table.Root.SelectMany(section => section),
                ViewCell cell => new object[] { cell.View },
                ListView _ => Enumerable.Empty<object>(),
                IElementController controller => controller.LogicalChildren,
                _ => Enumerable.Empty<object>(),
            };
            foreach (var child in children)
                foreach (var descendant in Walk(child))
                    yield return descendant;
        }

        static string Render()
        {
            var top = ActivityTaskStack.Top;
            if (top == null)
                return "(Startbildschirm)";
            if (!(top is FormsAppCompatActivity))
                return "== " + top.GetType().Name + " ==\n" + top.ContentView;
            var text = new StringBuilder();
            var page = CurrentPage;
            text.AppendLine("== " + page?.Title + " ==");
            RenderLines(page, text);
            var popup = PopupNavigation.PopupStack.LastOrDefault();
            if (popup != null)
            {
                text.AppendLine("-- Popup --");
                RenderLines(popup, text);
            }
            foreach (var alert in Platform.Alerts)
                text.AppendLine("!! " + alert.Title + ": " + alert.Message + (alert.Accept != null ? " [" + alert.Accept + "]" : "") + " [" + alert.Cancel + "]");
            return text.ToString();
        }

        static void RenderLines(Element root, StringBuilder text)
        {
            foreach (var element in Walk(root))
            {
                string line = element switch
                {
                    Label label => label.Text,
                    Entry entry => "[" + entry.Placeholder + ": " + (entry.IsPassword ? new string('*', entry.Text?.Length ?? 0) : entry.Text) + "]",
                    Button button => "<" + button.Text + ">",
                    SwitchCell cell => "(" + (cell.On ? "an" : "aus") + ") " + cell.Text,
                    TableSection section => "# " + section.Title,
                    Picker picker => "Auswahl: " + (picker.SelectedIndex >= 0 ? picker.Items[picker.SelectedIndex] : picker.Title) + (picker.IsEnabled ? "" : " (gesperrt)")
                        + string.Concat(picker.Items.Select((item, i) => "\n  " + i + ") " + item)),
                    ListView list => RenderRows(list),
                    VisualElement visual when Platform.GetRenderer(visual) is IVisualElementRenderer renderer => renderer.View?.ToString(),
                    _ => null,
                };
                if (!string.IsNullOrEmpty(line))
                    text.AppendLine(line);
            }
        }

        static string RenderRows(ListView list)
        {
            var rows = new StringBuilder();
            int i = 0;
            foreach (var item in (IEnumerable)list.ItemsSource ?? Array.Empty<object>())
            {
                var cell = (Cell)list.ItemTemplate.CreateContent();
                cell.BindingContext = item;
                var labels = Walk(cell).OfType<Label>().Select(l => l.Text).Where(t => !string.IsNullOrEmpty(t));
                var color = (cell as ViewCell)?.View.BackgroundColor;
                rows.Append((i > 0 ? "\n" : "") + "  " + i++ + ") " + (color == null || color.Value.IsDefault ? "" : "[" + color.Value.ToHex() + "] ") + string.Join(" | ", labels));
            }
            return rows.ToString();
        }
    }
}
