// Stand-in for Plugin.Multilingual: the device's culture and the app's current culture, which also becomes the
// culture of the running threads, as the plugin does on a phone.
using System.Globalization;
using System.Threading;

namespace Plugin.Multilingual
{
    public interface IMultilingual
    {
        CultureInfo DeviceCultureInfo { get; }
        CultureInfo CurrentCultureInfo { get; set; }
    }

    public static class CrossMultilingual
    {
        public static IMultilingual Current { get; } = new Multilingual();
    }

    class Multilingual : IMultilingual
    {
        readonly CultureInfo device = CultureInfo.CurrentUICulture;

        public CultureInfo DeviceCultureInfo => device;

        public CultureInfo CurrentCultureInfo
        {
            get => Thread.CurrentThread.CurrentUICulture;
            set
            {
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = value;
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = value;
            }
        }
    }
}
