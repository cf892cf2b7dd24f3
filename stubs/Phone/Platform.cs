// Stand-in for the Android platform of Xamarin.Forms: the main thread's loop and the services the forms need
// from the device (fonts, timers, opening addresses), with no renderer.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Phone
{
    /// <summary>The main thread: runs what is posted to it, one at a time, and counts the web calls in flight.</summary>
    class MainLoop : SynchronizationContext
    {
        readonly BlockingCollection<(SendOrPostCallback callback, object state)> queue = new();
        readonly Thread thread = Thread.CurrentThread;
        int pendingOperations;

        public bool IsMainThread => Thread.CurrentThread == thread;

        public int PendingOperations => Volatile.Read(ref pendingOperations);

        public override void Post(SendOrPostCallback d, object state) => queue.Add((d, state));

        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsMainThread)
            {
                d(state);
                return;
            }
            using var done = new ManualResetEventSlim();
            Post(_ => { try { d(state); } finally { done.Set(); } }, null);
            done.Wait();
        }

        public override SynchronizationContext CreateCopy() => this;

        // Async void methods start and complete operations too; only the web client's (System.ComponentModel's
        // AsyncOperation) count as calls in flight.
        public override void OperationStarted()
        {
            if (FromAsyncOperation())
                Interlocked.Increment(ref pendingOperations);
        }

        public override void OperationCompleted()
        {
            if (FromAsyncOperation())
                Interlocked.Decrement(ref pendingOperations);
        }

        static bool FromAsyncOperation() =>
            new System.Diagnostics.StackTrace(2, false).GetFrames().Take(3)
                .Any(f => f.GetMethod()?.DeclaringType?.Namespace == "System.ComponentModel");

        /// <summary>Runs one posted item, waiting up to the timeout for one; false when none came.</summary>
        public bool RunOne(TimeSpan timeout)
        {
            if (!queue.TryTake(out var item, timeout))
                return false;
            try
            {
                item.callback(item.state);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("app error: " + e);
            }
            return true;
        }
    }

    class PlatformServices : IPlatformServices
    {
        readonly MainLoop loop;
        static readonly HttpClient http = new HttpClient();

        public PlatformServices(MainLoop loop)
        {
            this.loop = loop;
        }

        public bool IsInvokeRequired => !loop.IsMainThread;

        /// <summary>
        /// The theme is fixed at light here, while the Android platform reads it from the device's
        /// night-mode setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => loop.Post(_ => action(), null);

        public Ticker CreateTicker() => new LoopTicker(loop);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input) =>
            Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: case NamedSize.Caption: return 12;
                case NamedSize.Medium: return 16;
                case NamedSize.Large: return 20;
                case NamedSize.Subtitle: return 18;
                case NamedSize.Title: return 22;
                case NamedSize.Header: return 24;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => http.GetStreamAsync(uri, cancellationToken);

        /// <summary>
        /// This throws, while the Android platform gives the app an isolated storage store.
        /// </summary>
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        /// <summary>
        /// This only prints the address, while Android opens it in another app.
        /// </summary>
        public void OpenUriAction(Uri uri) => Console.WriteLine("OPEN " + uri);

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => loop.Post(__ =>
            {
                if (!callback())
                    timer.Dispose();
            }, null), null, interval, interval);
        }

        public void QuitApplication() => Environment.Exit(0);

        /// <summary>
        /// Every view measures 100 by 40 here, whatever its content or constraints, while Android
        /// measures the native view.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) =>
            new SizeRequest(new Size(100, 40));
    }

    class LoopTicker : Ticker
    {
        readonly MainLoop loop;
        Timer timer;

        public LoopTicker(MainLoop loop)
        {
            this.loop = loop;
        }

        protected override void EnableTimer() =>
            timer = new Timer(_ => loop.Post(__ => SendSignals(), null), null, 16, 16);

        protected override void DisableTimer() => timer?.Dispose();
    }

    class PhoneDeviceInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(1080, 1920);

        public override Size ScaledScreenSize => new Size(360, 640);

        public override double ScalingFactor => 3;
    }

    class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
