// Stand-in for the maker's framework Evletro.Common (Com.Evletro.Common.Util, .I18n, .Template,
// .Util.Basic, .Util.Helpers): configuration, logging, texts, images.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Com.Evletro.Common.Efa.Http.Trip;
using Com.Evletro.Common.Efa.Number;
using Com.Evletro.Common.Provider;
using Com.Evletro.Common.Ticketing;
using Com.Evletro.Common.Views;
using Xamarin.Forms;

namespace Com.Evletro.Common.Util
{
    // the app's configuration; the app's subclass registers its customizations here, where the framework reads them
    public class AppConfig
    {
        public static AppConfig Instance { get; private set; }

        public static void Init(AppConfig config)
        {
            Instance = config;
        }

        public bool Disruptions_Fragment_ShowProviderChoice { get; protected set; }
        public bool TripView_ShowTicketView { get; protected set; }
        public string Ticket_SingleTicketIdentifier { get; protected set; }
        public bool TripView_ShowTicketsUnitName { get; protected set; }
        public bool TripView_ShowTicketButton { get; protected set; }
        public bool TripView_ShowShoppingCartIcon { get; protected set; }

        // opens the app links the platform hands to the app
        public IOpenUriHandler OpenUriHelper { get; } = new OpenUriHandler();

        // settings a new profile starts with
        public Dictionary<string, string> DefaultSettings { get; } = new Dictionary<string, string>();

        // the mode-sharing providers of the app's region
        public List<ModeSharingProvider> ModeSharingProviders { get; } = new List<ModeSharingProvider>();

        public TicketingCustomizer TicketingCustomizer { get; protected set; }
        public RequestCustomizer RequestCustomizer { get; protected set; }
        public OdvNamingCustomizer OdvNamingCustomizer { get; protected set; }
        public Com.Evletro.Common.Maps.Basic.MentzMapIconHelper MapIconHelper { get; protected set; }
        public Footer DepartureResultPageFooter { get; protected set; }
        public ITicketingManager TicketingManager { get; protected set; }
    }

    public interface IOpenUriHandler
    {
        void OpenUri(Uri uri, object parameter);
    }

    // the framework's link handler, in its plainest form: it keeps each link it was handed
    public class OpenUriHandler : IOpenUriHandler
    {
        public List<Uri> Opened { get; } = new List<Uri>();

        public void OpenUri(Uri uri, object parameter)
        {
            Opened.Add(uri);
        }
    }

    // opens another app on the device (a platform service)
    public interface IOpenExternalApp
    {
        Task<bool> CheckExternalAppIsInstalled(string intentActionOrStoreLink, string packageNameOrScheme);
        void Launch(string storeLink, string packageNameOrUrl, Dictionary<string, string> extras, object options);
        bool Error();
    }

    // the framework's setting keys; apps add their own
    public class Keys
    {
    }

    // a company that lends vehicles, as the EFA knows it
    public class ModeSharingProvider
    {
        public string Id { get; set; }
        public string Name { get; set; }
        // what it lends: "bike", "car", "scooter" or "moped"
        public string Kind { get; set; }
        // the EFA's trip macro that adds its vehicles to a search
        public string Macro { get; set; }
    }

    // the region's mode-sharing providers, as the app's configuration lists them
    public class ModeSharingManager
    {
        public static ModeSharingManager Instance { get; } = new ModeSharingManager();

        static List<ModeSharingProvider> Providers => AppConfig.Instance?.ModeSharingProviders ?? new List<ModeSharingProvider>();

        public ModeSharingProvider GetProvider(string providerId) => Providers.Find(p => p.Id == providerId);

        // the macros of the providers that lend the kinds of vehicle asked for
        public IEnumerable<string> GetEfaTripAdditionalParameters(bool bikes, bool cars, bool scooters, bool mopeds)
        {
            var kinds = new[] { (bikes, "bike"), (cars, "car"), (scooters, "scooter"), (mopeds, "moped") }.Where(k => k.Item1).Select(k => k.Item2).ToList();
            return Providers.Where(p => kinds.Contains(p.Kind)).Select(p => p.Macro).Distinct();
        }
    }

    // log lines go to System.Diagnostics.Trace, category d/i/e
    public static class MentzLogger
    {
        public static void d(string message) => Trace.WriteLine(message, "d");
        public static void i(string message) => Trace.WriteLine(message, "i");
        public static void e(string message) => Trace.WriteLine(message, "e");
        public static void e(Exception exception) => Trace.WriteLine(exception.ToString(), "e");
    }
}

namespace Com.Evletro.Common.I18n
{
    // the app's texts: "key=text" lines of the embedded resource I18n.txt of the app's assembly
    public static class I18n
    {
        static readonly Dictionary<string, string> _texts = new Dictionary<string, string>();

        public static void Load(Assembly appAssembly)
        {
            using (var stream = appAssembly.GetManifestResourceStream("I18n.txt"))
            using (var reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var separator = line.IndexOf('=');
                    if (separator > 0 && !line.StartsWith("#"))
                    {
                        _texts[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
                    }
                }
            }
        }

        // a key without text shows as itself
        public static string Get(string key)
        {
            return _texts.TryGetValue(key, out var text) ? text : key;
        }
    }
}

namespace Com.Evletro.Common.Template
{
    public interface IEvletroBaseApplication
    {
        void SetCustomizedControls();
        void OverridePages();
    }
}

namespace Com.Evletro.Common.Util.Basic
{
    public readonly record struct Size(double Width, double Height);
}

namespace Com.Evletro.Common.Util.Helpers
{
    public static class ImageHelper
    {
        // the app's image of that name; headless, so tinting is not drawn
        public static ImageSource GetImageSource(string imageName, bool tinted = false)
        {
            return ImageSource.FromFile(imageName + ".png");
        }
    }
}

namespace Com.Evletro.Common.Maps.Basic
{
    using Com.Evletro.Common.Util.Basic;

    public abstract class MentzMapIconHelper
    {
        public abstract Size SizeForIcon(string iconName);
    }
}
