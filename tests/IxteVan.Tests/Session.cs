using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;

[assembly: Xunit.CollectionBehavior(MaxParallelThreads = 4)]

namespace IxteVan.Tests
{
    /// <summary>
    /// One user's session: the service stand-in on a free loopback port with its seed, and the app run on the
    /// phone stand-in with a fresh settings file, driven by the phone's commands.
    /// </summary>
    public sealed class Session : IDisposable
    {
        static readonly string Root = FindRoot();
        static readonly string Configuration = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar)).Parent!.Name;

        readonly Process service;
        readonly StringBuilder serviceOutput = new();
        readonly string settings = Path.Combine(Path.GetTempPath(), $"ixtevan-test-{Guid.NewGuid():N}.json");
        readonly string url;
        Process phone;

        /// <summary>Starts the service (seeded from seed.json, changed by <paramref name="seed"/> if given) and the phone.</summary>
        public Session(Func<string, string> seed = null)
        {
            var port = FreePort();
            url = $"http://127.0.0.1:{port}/gtas_transport/MobileService.svc";
            var serviceDir = Path.Combine(Root, "stubs", "MobileService", "bin", Configuration, "net10.0");
            var args = $"\"{Path.Combine(serviceDir, "MobileService.dll")}\" --urls http://127.0.0.1:{port}";
            if (seed != null)
            {
                var file = Path.Combine(Path.GetTempPath(), $"ixtevan-seed-{Guid.NewGuid():N}.json");
                File.WriteAllText(file, seed(File.ReadAllText(Path.Combine(serviceDir, "seed.json"))));
                args += $" --seed \"{file}\"";
            }
            service = Start(args, null);
            var started = new TaskCompletionSource();
            service.OutputDataReceived += (s, e) =>
            {
                if (e.Data == null)
                    return;
                lock (serviceOutput)
                    serviceOutput.AppendLine(e.Data);
                if (e.Data.Contains("listening"))
                    started.TrySetResult();
            };
            service.BeginOutputReadLine();
            service.BeginErrorReadLine();
            if (!started.Task.Wait(TimeSpan.FromSeconds(60)))
                throw new InvalidOperationException("the service stand-in did not start: " + ServiceOutput);
            StartPhone();
        }

        /// <summary>What the service wrote: its mails.</summary>
        public string ServiceOutput
        {
            get { lock (serviceOutput) return serviceOutput.ToString(); }
        }

        /// <summary>The screen shown when the app started.</summary>
        public string Screen { get; private set; }

        public void StartPhone()
        {
            var env = new Dictionary<string, string> { ["MOBILE_SERVICE_URL"] = url, ["IXTEVAN_SETTINGS"] = settings };
            phone = Start($"\"{Path.Combine(Root, "stubs", "Phone", "bin", Configuration, "net10.0", "Phone.dll")}\"", env);
            phone.BeginErrorReadLine();
            Screen = ReadScreen();
        }

        /// <summary>Types one command on the phone and returns the screen it shows after it.</summary>
        public string Do(string command)
        {
            phone.StandardInput.WriteLine(command);
            phone.StandardInput.Flush();
            // What the app printed before the command (an address it opened) stands before the screen.
            var before = new StringBuilder();
            string line;
            while ((line = phone.StandardOutput.ReadLine()) != "> " + command)
            {
                if (line == null)
                    throw new InvalidOperationException("the phone stopped");
                before.AppendLine(line);
            }
            return Screen = before + ReadScreen();
        }

        /// <summary>Runs the commands in turn; returns the last screen.</summary>
        public string Do(params string[] commands)
        {
            foreach (var command in commands)
                Do(command);
            return Screen;
        }

        public string LogIn(string user, string password) =>
            Do($"type entry_Username {user}", $"type entry_Password {password}", "tap btn_Login");

        /// <summary>Ends the app (the settings file stays).</summary>
        public void QuitPhone()
        {
            phone.StandardInput.WriteLine("quit");
            phone.StandardInput.Flush();
            if (!phone.WaitForExit(30000))
                phone.Kill(true);
            phone.Dispose();
            phone = null;
        }

        string ReadScreen()
        {
            var screen = new StringBuilder();
            var deadline = DateTime.UtcNow.AddMinutes(3);
            string line;
            while ((line = phone.StandardOutput.ReadLine()) != null && line.Length > 0)
            {
                screen.AppendLine(line);
                if (DateTime.UtcNow > deadline)
                    break;
            }
            if (line == null)
                throw new InvalidOperationException("the phone stopped:\n" + screen);
            return screen.ToString();
        }

        static Process Start(string args, Dictionary<string, string> env)
        {
            var info = new ProcessStartInfo("dotnet", args)
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false
            };
            if (env != null)
                foreach (var pair in env)
                    info.Environment[pair.Key] = pair.Value;
            return Process.Start(info);
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        static string FindRoot()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "IxteVan.sln")))
                dir = dir.Parent;
            return dir?.FullName ?? throw new InvalidOperationException("IxteVan.sln not found");
        }

        public void Dispose()
        {
            if (phone != null)
                QuitPhone();
            try { service.Kill(true); } catch (InvalidOperationException) { }
            service.Dispose();
            File.Delete(settings);
        }
    }
}
