// Stand-in for the transport desk's web service: hosts the SOAP endpoint the app's client calls, on a store
// seeded from seed.json beside the program, or from the file named by --seed.
using MobileService;
using SoapCore;

var seedIndex = Array.IndexOf(args, "--seed");
var seed = seedIndex >= 0 && seedIndex + 1 < args.Length ? args[seedIndex + 1] : Path.Combine(AppContext.BaseDirectory, "seed.json");
var store = Store.Load(seed);

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.Services.AddSoapCore();
builder.Services.AddSingleton(store);
builder.Services.AddSingleton<IMobileService, MobileService.MobileService>();

var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<IMobileService>("/gtas_transport/MobileService.svc", new SoapEncoderOptions(), SoapSerializer.DataContractSerializer);
app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine("MobileService listening on " + string.Join(", ", app.Urls)));
app.Run();
