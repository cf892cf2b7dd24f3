// Stand-in for the phone: starts the app as its Android main activity would, draws the topmost screen as text
// and acts out the commands a user types (or that come from a file on standard input).
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Plugin.Fingerprint;
using Plugin.FirebasePushNotification;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ZXing.Net.Mobile.Forms;

namespace Phone
{
    static class Program
    {
        /// <summary>How long no web call may be in flight before the screen counts as settled.</summary>
        static readonly TimeSpan Quiet = TimeSpan.FromSeconds(1.2);
        static readonly TimeSpan MostWait = TimeSpan.FromSeconds(60);

        static MainLoop loop;
        static Application app;
        static Screen screen;
        static bool quit;

        static int Main()
        {
            Console.OutputEncoding = System.Text.Encoding.UTF8;
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("MOBILE_SERVICE_URL")))
                Environment.SetEnvironmentVariable("MOBILE_SERVICE_URL", "http://127.0.0.1:5080/gtas_transport/MobileService.svc");

            loop = new MainLoop();
            SynchronizationContext.SetSynchronizationContext(loop);
            Device.PlatformServices = new PlatformServices(loop);
            Device.Info = new PhoneDeviceInfo();
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            screen = new Screen();
            // Alerts are only collected here for the answer command, while the Android platform
            // shows each alert as a native dialog.
            MessagingCenter.Subscribe<Page, AlertArguments>(screen, Page.AlertSignalName, (page, alert) => screen.Alerts.Add(alert));

            var typed = !Console.IsInputRedirected;
            var commands = new BlockingCollection<string>();
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                    commands.Add(line);
                commands.CompleteAdding();
            }) { IsBackground = true }.Start();

            app = new IxteVan.App();
            screen.Enable(app);
            app.SendStart();
            Settle();
            screen.Print(app);

            while (!quit)
            {
                if (typed)
                    Console.Write("> ");
                string command;
                while (!commands.TryTake(out command, 0))
                {
                    if (commands.IsCompleted)
                        return 0;
                    Pump(TimeSpan.FromMilliseconds(50));
                }
                if (!typed)
                    Console.WriteLine("> " + command);
                if (string.IsNullOrWhiteSpace(command))
                    continue;
                try
                {
                    Run(command.Trim());
                }
                catch (Exception e)
                {
                    // A refused command ends like a screen, with a blank line.
                    Console.WriteLine("? " + e.Message);
                    Console.WriteLine();
                    continue;
                }
                if (quit)
                    break;
                Settle();
                screen.Print(app);
            }
            return 0;
        }

        /// <summary>Runs the main thread for a while, keeping the shown pages platform-enabled.</summary>
        static void Pump(TimeSpan time)
        {
            var until = DateTime.UtcNow + time;
            do
            {
                screen.Enable(app);
                loop.RunOne(TimeSpan.FromMilliseconds(20));
            } while (DateTime.UtcNow < until);
            screen.Enable(app);
        }

        /// <summary>Runs the main thread until no web call has been in flight for a while.</summary>
        static void Settle()
        {
            var start = DateTime.UtcNow;
            var quietSince = start;
            while (DateTime.UtcNow - start < MostWait)
            {
                Pump(TimeSpan.FromMilliseconds(50));
                if (loop.PendingOperations > 0)
                    quietSince = DateTime.UtcNow;
                else if (DateTime.UtcNow - quietSince >= Quiet)
                    break;
            }
        }

        static void Run(string command)
        {
            var verb = command.Split(' ', 2)[0].ToLowerInvariant();
            var rest = command.Length > verb.Length ? command.Substring(verb.Length + 1).Trim() : "";
            // A target alone may be quoted too.
            if (rest.Length > 1 && rest.StartsWith("\"") && rest.EndsWith("\""))
                rest = rest.Substring(1, rest.Length - 2);
            string target = null, value = null;
            if (rest.Length > 0)
            {
                var parts = Screen.SplitTarget(command.Substring(verb.Length).Trim());
                target = parts.target;
                value = parts.value;
            }
            // An open alert or fingerprint prompt is a dialog: the page under it takes no touch.
            if ((screen.Alerts.Count > 0 || CrossFingerprint.Current.Prompt != null)
                && !new[] { "answer", "finger", "wait", "show", "quit", "sleep", "resume", "notify" }.Contains(verb))
                throw new InvalidOperationException("a dialog is open: answer it first");
            switch (verb)
            {
                case "type":
                    screen.Type(app, target, value ?? "");
                    break;
                case "tap":
                    screen.Tap(app, rest);
                    break;
                case "toggle":
                    screen.Toggle(app, rest);
                    break;
                case "pick":
                    screen.Pick(app, target, value);
                    break;
                case "date":
                    screen.SetDate(app, target, value);
                    break;
                case "time":
                    screen.SetTime(app, target, value);
                    break;
                case "row":
                    screen.Row(app, target, int.Parse(value));
                    break;
                case "action":
                    {
                        var more = value.Split(' ', 2);
                        screen.Action(app, target, int.Parse(more[0]), more[1]);
                        break;
                    }
                case "refresh":
                    screen.Refresh(app, rest);
                    break;
                case "more":
                    screen.More(app, rest);
                    break;
                case "answer":
                    screen.Answer(rest.Equals("ok", StringComparison.OrdinalIgnoreCase));
                    break;
                case "scan":
                    if (!(screen.Top(app) is ZXingScannerPage scanner))
                        throw new InvalidOperationException("no scanner is open");
                    scanner.SeeCode(rest);
                    break;
                case "finger":
                    if (!CrossFingerprint.Current.Answer(rest.Equals("ok", StringComparison.OrdinalIgnoreCase)))
                        throw new InvalidOperationException("no fingerprint prompt is open");
                    break;
                case "menu":
                    if (!(app.MainPage is MasterDetailPage shell) || screen.Root(app) != app.MainPage)
                        throw new InvalidOperationException("this page has no side menu");
                    shell.IsPresented = true;
                    break;
                case "back":
                    screen.Back(app);
                    break;
                case "notify":
                    // The notification opened here carries no data, while a notification tapped on
                    // a device carries its message's data.
                    CrossFirebasePushNotification.Current.Open(new System.Collections.Generic.Dictionary<string, object>());
                    break;
                case "sleep":
                    app.SendSleep();
                    break;
                case "resume":
                    app.SendResume();
                    break;
                case "wait":
                    Pump(TimeSpan.FromSeconds(double.Parse(rest, System.Globalization.CultureInfo.InvariantCulture)));
                    break;
                case "show":
                    break;
                case "quit":
                    quit = true;
                    break;
                default:
                    throw new InvalidOperationException("unknown command " + verb);
            }
        }
    }
}
