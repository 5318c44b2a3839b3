// Stand-in for Mono.Android: the Android and Java types the app's Android head calls, on a
// console "phone". The main thread is a plain queue (Looper) with no SynchronizationContext;
// activities live on a stack that starts, pauses, stops and finishes them in Android's order.
// The device's identity comes from the environment (see README).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.OS
{
    /// <summary>
    /// Holds no values in this stub, unlike Android's Bundle, which stores key-value pairs.
    /// </summary>
    public class Bundle
    {
    }

    public enum BuildVersionCodes
    {
        P = 28,
        Q = 29,
    }

    public static class Build
    {
        internal static string Env(string name, string fallback) => Environment.GetEnvironmentVariable(name) is string v && v.Length > 0 ? v : fallback;

        public static string Model => Env("DEVICE_MODEL", "Pixel 3");

        public static class VERSION
        {
            public static string Release => Env("DEVICE_ANDROID_VERSION", "9");

            public static BuildVersionCodes SdkInt => (BuildVersionCodes)int.Parse(Env("DEVICE_SDK", "28"));
        }
    }

    /// <summary>
    /// The main thread: actions posted from any thread run one after another on it.
    /// </summary>
    public static class Looper
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        public static Thread MainThread { get; private set; }

        public static bool IsMainThread => Thread.CurrentThread == MainThread;

        public static void Post(Action action) => queue.Add(action);

        /// <summary>
        /// Starts the main thread once per process.
        /// </summary>
        public static void Prepare()
        {
            // Unlike Android's Looper.Prepare, which attaches a looper to the calling thread and
            // throws when that thread already has one, this starts a separate background thread
            // named main and returns quietly on any later call.
            lock (queue)
            {
                if (MainThread != null)
                    return;
                MainThread = new Thread(() =>
                {
                    foreach (var action in queue.GetConsumingEnumerable())
                    {
                        try { action(); }
                        catch (Exception e) { Console.WriteLine("[main] " + e); }
                    }
                }) { IsBackground = true, Name = "main" };
                MainThread.Start();
            }
        }

        /// <summary>
        /// Runs the function on the main thread and waits for its result.
        /// </summary>
        public static T Invoke<T>(Func<T> function)
        {
            if (IsMainThread)
                return function();
            var done = new TaskCompletionSourceLite<T>();
            Post(() => { try { done.Set(function(), null); } catch (Exception e) { done.Set(default, e); } });
            return done.Wait();
        }

        class TaskCompletionSourceLite<T>
        {
            readonly ManualResetEventSlim set = new ManualResetEventSlim();
            T value;
            Exception error;

            public void Set(T result, Exception e) { value = result; error = e; set.Set(); }

            public T Wait()
            {
                set.Wait();
                if (error != null)
                    throw error;
                return value;
            }
        }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>
        /// Does nothing in this stub, where Xamarin.Android updates the generated resource ID
        /// values.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.Util
{
    /// <summary>
    /// The device's log: standard output.
    /// </summary>
    public static class Log
    {
        public static void Info(string tag, string message) => Console.WriteLine("[" + tag + "] " + message);
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Portrait = 1,
    }
}

namespace Android.Content
{
    public class ContentResolver
    {
    }

    public class Context
    {
        public const string TelephonyService = "phone";

        public virtual Context ApplicationContext => Application.Context;

        public ContentResolver ContentResolver { get; } = new ContentResolver();

        /// <summary>
        /// The app's cache folder, in the device's data folder.
        /// </summary>
        public Java.IO.File CacheDir
        {
            get
            {
                var dir = new Java.IO.File(Path.Combine(Application.DataDir, "cache"));
                Directory.CreateDirectory(dir.AbsolutePath);
                return dir;
            }
        }

        public AssetManager Assets { get; } = new AssetManager();

        /// <summary>
        /// Only the telephony service exists here; any other name gives null, where Android returns
        /// the matching system service.
        /// </summary>
        public object GetSystemService(string name) => name == TelephonyService ? new Android.Telephony.TelephonyManager() : null;

        public void StartActivity(Type activity) => ActivityTaskStack.Start(activity);
    }
}

namespace Android.Content.Res
{
    /// <summary>
    /// Reads the app's Assets folder beside the program.
    /// </summary>
    public class AssetManager
    {
        public AssetFileDescriptor OpenFd(string fileName)
        {
            var path = Path.Combine(AppContext.BaseDirectory, "Assets", fileName);
            if (!File.Exists(path))
                throw new Java.IO.FileNotFoundException(fileName);
            return new AssetFileDescriptor(new Java.IO.FileDescriptor(path), 0, new FileInfo(path).Length);
        }
    }

    public class AssetFileDescriptor
    {
        public AssetFileDescriptor(Java.IO.FileDescriptor fileDescriptor, long startOffset, long length)
        {
            FileDescriptor = fileDescriptor;
            StartOffset = startOffset;
            Length = length;
        }

        public Java.IO.FileDescriptor FileDescriptor { get; }
        public long StartOffset { get; }
        public long Length { get; }

        /// <summary>
        /// Does nothing in this stub, unlike Android, where Close releases the asset's file
        /// descriptor.
        /// </summary>
        public void Close()
        {
        }
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";

            public static string GetString(Android.Content.ContentResolver resolver, string name) =>
                name == AndroidId ? Build.Env("DEVICE_ANDROID_ID", "9774d56d682e549c") : null;
        }
    }
}

namespace Android.Telephony
{
    public class TelephonyManager
    {
        /// <summary>
        /// The slot index is ignored: every slot gives the same value from DEVICE_IMEI, and no
        /// phone-state permission is checked, unlike Android.
        /// </summary>
        public string GetImei(int slotIndex) => Build.Env("DEVICE_IMEI", "356938035643809");

        public string SimSerialNumber => Environment.GetEnvironmentVariable("DEVICE_SIM_SERIAL");
    }
}

namespace Android.Media
{
    /// <summary>
    /// Plays a sound by writing it to the device's log.
    /// </summary>
    public class MediaPlayer
    {
        Java.IO.FileDescriptor source;
        long length;

        /// <summary>
        /// Never raised in this stub, whereas Android's MediaPlayer raises it when playback reaches
        /// the end.
        /// </summary>
        public event EventHandler Completion;

        public void SetDataSource(Java.IO.FileDescriptor fd, long offset, long length)
        {
            source = fd;
            this.length = length;
        }

        public void Prepare()
        {
            if (source == null)
                throw new Java.Lang.IllegalStateException("no data source");
        }

        /// <summary>
        /// Only writes a log line naming the file and its length instead of playing any audio.
        /// </summary>
        public void Start() => Android.Util.Log.Info("sound", "playing " + Path.GetFileName(source.Path) + " (" + length + " bytes)");

        public void Stop()
        {
        }

        public void Reset() => source = null;

        /// <summary>
        /// Frees nothing here; Android's Release frees the player's native resources.
        /// </summary>
        public void Release()
        {
        }
    }
}

namespace Android.Views
{
    [Flags]
    public enum WindowManagerFlags
    {
        KeepScreenOn = 128,
    }

    public class Window
    {
        public WindowManagerFlags Flags { get; private set; }

        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);
    }

    /// <summary>
    /// A native view; the device shows it as its ToString text.
    /// </summary>
    public class View
    {
        /// <summary>
        /// The context is not kept here, unlike Android, where a view keeps it as its Context.
        /// </summary>
        public View(Context context)
        {
        }
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
    }

    public class Application : Context
    {
        public static Context Context { get; } = new Application();

        /// <summary>
        /// The app's data folder: DEVICE_DATA_DIR, else "data" beside the program.
        /// </summary>
        internal static string DataDir => Build.Env("DEVICE_DATA_DIR", Path.Combine(AppContext.BaseDirectory, "data"));

        public override Context ApplicationContext => this;
    }

    public class Activity : Context
    {
        public Window Window { get; } = new Window();

        public View ContentView { get; private set; }

        public bool IsFinishing { get; internal set; }

        public void SetContentView(View view) => ContentView = view;

        protected internal virtual void OnCreate(Bundle savedInstanceState) { }
        protected internal virtual void OnStart() { }
        protected internal virtual void OnResume() { }
        protected internal virtual void OnPause() { }
        protected internal virtual void OnStop() { }
        protected internal virtual void OnDestroy() { }

        public virtual void OnBackPressed() => Finish();

        public void Finish()
        {
            IsFinishing = true;
            ActivityTaskStack.Finish(this);
        }
    }

    /// <summary>
    /// The system's side of the activities: a stack whose top is on the screen. Starting and
    /// finishing are posted to the main thread, as on Android.
    /// </summary>
    public static class ActivityTaskStack
    {
        static readonly List<Activity> stack = new List<Activity>();

        public static Activity Top => stack.LastOrDefault(a => !a.IsFinishing);

        public static IReadOnlyList<Activity> Activities => stack.ToList();

        /// <summary>
        /// The app's own launcher activity (MainLauncher = true), as Android finds it among the
        /// installed assemblies.
        /// </summary>
        public static Type FindLauncher() => Directory.GetFiles(AppContext.BaseDirectory, "*.dll").SelectMany(ExportedTypes)
            .Single(t => t.GetCustomAttributes(typeof(ActivityAttribute), false).Cast<ActivityAttribute>().Any(a => a.MainLauncher));

        static Type[] ExportedTypes(string assemblyFile)
        {
            try { return System.Reflection.Assembly.LoadFrom(assemblyFile).GetExportedTypes(); }
            catch (Exception) { return Type.EmptyTypes; }
        }

        public static void Start(Type activityType) => Looper.Post(() =>
        {
            var previous = left ? null : Top;
            left = false;
            previous?.OnPause();
            var activity = (Activity)Activator.CreateInstance(activityType);
            stack.Add(activity);
            activity.OnCreate(null);
            activity.OnStart();
            activity.OnResume();
            previous?.OnStop();
        });

        public static void Finish(Activity activity) => Looper.Post(() =>
        {
            if (!stack.Contains(activity))
                return;
            bool onScreen = stack.Last() == activity && !left;
            stack.Remove(activity);
            if (onScreen)
            {
                activity.OnPause();
                var below = stack.LastOrDefault();
                below?.OnStart();
                below?.OnResume();
                activity.OnStop();
            }
            activity.OnDestroy();
        });

        static bool left;

        /// <summary>
        /// The home button: the app leaves the screen.
        /// </summary>
        public static void Home() => Looper.Post(() =>
        {
            var top = Top;
            if (top == null || left)
                return;
            left = true;
            top.OnPause();
            top.OnStop();
        });

        /// <summary>
        /// A fresh start of the phone: the activities are stopped and destroyed, none is left.
        /// </summary>
        public static void Reset() => Looper.Invoke(() =>
        {
            var top = left ? null : stack.LastOrDefault();
            top?.OnPause();
            top?.OnStop();
            foreach (var activity in Enumerable.Reverse(stack.ToList()))
                activity.OnDestroy();
            stack.Clear();
            left = false;
            return 0;
        });
    }
}

namespace Java.Lang
{
    public class Exception : System.Exception
    {
        public Exception(string message) : base(message) { }

        /// <summary>
        /// Writes to standard output here, where Java's printStackTrace writes to the standard
        /// error stream.
        /// </summary>
        public void PrintStackTrace() => Console.WriteLine(ToString());
    }

    public class IllegalStateException : Exception
    {
        public IllegalStateException(string message) : base(message) { }
    }
}

namespace Java.IO
{
    public class FileNotFoundException : Java.Lang.Exception
    {
        public FileNotFoundException(string message) : base(message) { }
    }

    public class FileDescriptor
    {
        public FileDescriptor(string path) { Path = path; }

        public string Path { get; }
    }

    /// <summary>
    /// A path on the device's real file system.
    /// </summary>
    public class File
    {
        public File(string path) { AbsolutePath = System.IO.Path.GetFullPath(path); }

        public File(File parent, string child) : this(System.IO.Path.Combine(parent.AbsolutePath, child)) { }

        public string AbsolutePath { get; }

        public File AbsoluteFile => this;

        public bool IsDirectory => Directory.Exists(AbsolutePath);

        public string[] List() => IsDirectory ? Directory.GetFileSystemEntries(AbsolutePath).Select(System.IO.Path.GetFileName).ToArray() : null;

        /// <summary>
        /// Deletes a file or an empty folder; false when it is not there or not empty.
        /// </summary>
        public bool Delete()
        {
            try
            {
                if (IsDirectory)
                    Directory.Delete(AbsolutePath);
                else if (System.IO.File.Exists(AbsolutePath))
                    System.IO.File.Delete(AbsolutePath);
                else
                    return false;
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}

namespace Java.Util
{
    public class UUID
    {
        readonly long mostSigBits, leastSigBits;

        public UUID(long mostSigBits, long leastSigBits)
        {
            this.mostSigBits = mostSigBits;
            this.leastSigBits = leastSigBits;
        }

        /// <summary>
        /// A version 4 UUID from random bits.
        /// </summary>
        public static UUID RandomUUID()
        {
            var bytes = Guid.NewGuid().ToByteArray();
            long most = BitConverter.ToInt64(bytes, 0), least = BitConverter.ToInt64(bytes, 8);
            most = (most & ~0xF000L) | 0x4000L;
            least = (least & 0x3FFFFFFFFFFFFFFFL) | unchecked((long)0x8000000000000000UL);
            return new UUID(most, least);
        }

        /// <summary>
        /// Java's form: the 128 bits as 8-4-4-4-12 lowercase hex digits.
        /// </summary>
        public override string ToString()
        {
            string hex = mostSigBits.ToString("x16") + leastSigBits.ToString("x16");
            return hex.Substring(0, 8) + "-" + hex.Substring(8, 4) + "-" + hex.Substring(12, 4) + "-" + hex.Substring(16, 4) + "-" + hex.Substring(20);
        }
    }
}
