// Stand-in for the device behind the framework's IOpenExternalApp: which apps are installed, and
// launching them (on a phone, Android's package manager and intents, or iOS URL schemes).
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Com.Evletro.Common.Util
{
    public class ExternalApps : IOpenExternalApp
    {
        bool _lastLaunchFailed;

        // the device's state: package names (Android) or URL schemes (iOS) of installed apps; none by default
        public HashSet<string> Installed { get; } = new HashSet<string>();

        public List<(string App, Dictionary<string, string> Extras)> Launched { get; } = new List<(string, Dictionary<string, string>)>();

        public Task<bool> CheckExternalAppIsInstalled(string intentActionOrStoreLink, string packageNameOrScheme)
        {
            return Task.FromResult(Installed.Contains(packageNameOrScheme));
        }

        public void Launch(string storeLink, string packageNameOrUrl, Dictionary<string, string> extras, object options)
        {
            Launched.Add((packageNameOrUrl, extras));
            _lastLaunchFailed = !Installed.Any(packageNameOrUrl.StartsWith);
        }

        public bool Error() => _lastLaunchFailed;
    }
}
