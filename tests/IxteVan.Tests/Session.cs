using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;

[assembly: Xunit.CollectionBehavior(MaxParallelThreads = 4)]

namespace IxteVan.Tests
{
    /// <summary>
    /// The service stand-in on a free loopback port with its seed, and the phones (the phone stand-in) that use
    /// it, each with a fresh settings file. <see cref="Phone"/> is the first one.
    /// </summary>
    public sealed class Session : IDisposable
    {
        static readonly string Root = FindRoot();
        static readonly string Configuration = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar)).Parent!.Name;

        readonly Process service;
        readonly StringBuilder serviceOutput = new();
        readonly List<Phone> phones = new();
        readonly string url;

        /// <summary>Starts the service (seeded from seed.json, changed by <paramref name="seed"/> if given) and a phone.</summary>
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
            Phone = OpenPhone();
        }

        public Phone Phone { get; }

        /// <summary>What the service wrote: its mails.</summary>
        public string ServiceOutput
        {
            get { lock (serviceOutput) return serviceOutput.ToString(); }
        }

        /// <summary>The service goes down (the phones lose their connection to it).</summary>
        public void StopService()
        {
            service.Kill(true);
            service.WaitForExit();
        }

        /// <summary>Another phone with its own settings, on the same service.</summary>
        public Phone OpenPhone()
        {
            var phone = new Phone(Path.Combine(Root, "stubs", "Phone", "bin", Configuration, "net10.0", "Phone.dll"), url);
            phones.Add(phone);
            return phone;
        }

        internal static Process Start(string args, Dictionary<string, string> env)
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
            foreach (var phone in phones)
                phone.Dispose();
            try { service.Kill(true); } catch (InvalidOperationException) { }
            service.Dispose();
        }
    }

    /// <summary>The app on the phone stand-in, driven by its commands; its settings file outlives a restart.</summary>
    public sealed class Phone : IDisposable
    {
        readonly string program;
        readonly string url;
        readonly string settings = Path.Combine(Path.GetTempPath(), $"ixtevan-test-{Guid.NewGuid():N}.json");
        readonly string secrets = Path.Combine(Path.GetTempPath(), $"ixtevan-test-{Guid.NewGuid():N}.secure.json");
        Process process;

        public Phone(string program, string url)
        {
            this.program = program;
            this.url = url;
            Start();
        }

        /// <summary>What the app keeps in its settings.</summary>
        public string Settings => File.ReadAllText(settings);

        /// <summary>The screen shown last.</summary>
        public string Screen { get; private set; }

        /// <summary>Starts the app (again, after <see cref="Quit"/>).</summary>
        public string Start()
        {
            var env = new Dictionary<string, string> { ["MOBILE_SERVICE_URL"] = url, ["IXTEVAN_SETTINGS"] = settings, ["IXTEVAN_SECURE_STORAGE"] = secrets };
            process = Session.Start($"\"{program}\"", env);
            process.BeginErrorReadLine();
            return Screen = ReadScreen(new StringBuilder());
        }

        /// <summary>Types one command and returns the screen shown after it.</summary>
        public string Do(string command)
        {
            process.StandardInput.WriteLine(command);
            process.StandardInput.Flush();
            // What the app printed before the command (an address it opened) stands before the screen.
            var before = new StringBuilder();
            string line;
            while ((line = ReadLine()) != "> " + command)
            {
                if (line == null)
                    throw new InvalidOperationException("the phone stopped");
                before.AppendLine(line);
            }
            Screen = ReadScreen(before);
            if (Screen.StartsWith("? "))
                throw new InvalidOperationException($"the phone refused '{command}': {Screen}");
            return Screen;
        }

        /// <summary>Types the commands in turn; returns the last screen.</summary>
        public string Do(params string[] commands)
        {
            foreach (var command in commands)
                Do(command);
            return Screen;
        }

        public string LogIn(string user, string password) =>
            Do($"type entry_Username {user}", $"type entry_Password {password}", "tap btn_Login");

        /// <summary>Logs in and waits for the role refresh that shows the menu items of the user's roles.</summary>
        public string LogInWithRoles(string user, string password)
        {
            LogIn(user, password);
            return Do("wait 15");
        }

        /// <summary>Ends the app; the settings stay for the next start.</summary>
        public void Quit()
        {
            process.StandardInput.WriteLine("quit");
            process.StandardInput.Flush();
            if (!process.WaitForExit(30000))
                process.Kill(true);
            process.Dispose();
            process = null;
        }

        /// <summary>The next line the phone prints; a phone silent for three minutes has hung.</summary>
        string ReadLine()
        {
            var read = process.StandardOutput.ReadLineAsync();
            if (!read.Wait(TimeSpan.FromMinutes(3)))
            {
                process.Kill(true);
                throw new TimeoutException("the phone printed nothing for three minutes");
            }
            return read.Result;
        }

        string ReadScreen(StringBuilder screen)
        {
            string line;
            while ((line = ReadLine()) != null && line.Length > 0)
                screen.AppendLine(line);
            if (line == null)
                throw new InvalidOperationException("the phone stopped:\n" + screen);
            return screen.ToString();
        }

        public void Dispose()
        {
            if (process != null)
                Quit();
            File.Delete(settings);
            File.Delete(secrets);
        }
    }
}
