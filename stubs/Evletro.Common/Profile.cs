// Stand-in for the maker's framework Evletro.Common (Com.Evletro.Common.Profile, .Profile.File,
// .Controller): the user's profile kept in a file, and the app's global values.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Com.Evletro.Common.Efa.Basic;
using Com.Evletro.Common.Util;

namespace Com.Evletro.Common.Profile
{
    public class FavouriteConnection
    {
        public FavouriteConnection()
        {
        }

        public FavouriteConnection(Odv origin, Odv destination, List<Via> vias)
        {
            Origin = origin;
            Destination = destination;
            Vias = vias ?? new List<Via>();
        }

        public Odv Origin { get; set; }
        public Odv Destination { get; set; }
        public List<Via> Vias { get; set; }

        public bool Matches(FavouriteConnection other)
        {
            return Origin.EqualsIgnoreName(other.Origin) && Destination.EqualsIgnoreName(other.Destination)
                && Vias.Count == other.Vias.Count && Vias.Zip(other.Vias, (a, b) => a.Point.EqualsIgnoreName(b.Point)).All(x => x);
        }
    }

    public class ProfileData
    {
        public Dictionary<string, string> Settings { get; set; } = new Dictionary<string, string>();
        public List<FavouriteConnection> FavouriteTrips { get; set; } = new List<FavouriteConnection>();
        public FavouriteConnection LastTrip { get; set; }
    }

    public abstract class ProfileManager
    {
        public static ProfileManager Instance { get; private set; }

        public static void Init(ProfileManager profileManager)
        {
            Instance = profileManager;
        }

        protected ProfileData Data { get; set; } = new ProfileData();

        protected abstract void Save();

        public FavouriteConnection LastTrip => Data.LastTrip;

        // the user's setting, else the app's default, else defaultValue
        public string GetSetting(string key, string defaultValue)
        {
            return GetSettings().TryGetValue(key, out var value) ? value : defaultValue;
        }

        // every setting: the app's defaults, overridden by the user's
        public Dictionary<string, string> GetSettings()
        {
            var settings = new Dictionary<string, string>(AppConfig.Instance?.DefaultSettings ?? new Dictionary<string, string>());
            foreach (var setting in Data.Settings)
            {
                settings[setting.Key] = setting.Value;
            }
            return settings;
        }

        public void SetSetting(string key, string value)
        {
            Data.Settings[key] = value;
            Save();
        }

        public void AddFavouriteTrip(FavouriteConnection connection)
        {
            Data.FavouriteTrips.Add(connection);
            Save();
        }

        public bool IsFavouriteTrip(FavouriteConnection connection) => Data.FavouriteTrips.Any(f => f.Matches(connection));

        public void UpdateLastTrip(Odv origin, Odv destination, List<Via> vias)
        {
            Data.LastTrip = new FavouriteConnection(origin, destination, vias);
            Save();
        }
    }
}

namespace Com.Evletro.Common.Profile.File
{
    // the profile as JSON in profile.json of Folder
    public class FileProfileManager : ProfileManager
    {
        // where profiles are kept; a host may point it elsewhere
        public static string Folder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "VelnoTra");

        readonly string _path = Path.Combine(Folder, "profile.json");

        public FileProfileManager(bool loadStoredProfile)
        {
            if (loadStoredProfile && System.IO.File.Exists(_path))
            {
                Data = JsonSerializer.Deserialize<ProfileData>(System.IO.File.ReadAllText(_path));
            }
        }

        protected override void Save()
        {
            Directory.CreateDirectory(Folder);
            System.IO.File.WriteAllText(_path, JsonSerializer.Serialize(Data));
        }
    }
}

namespace Com.Evletro.Common.Controller
{
    public class DateTimeSetting
    {
        public bool IsDepart { get; set; } = true;
        public DateTime? Date { get; set; }
        public TimeSpan? Time { get; set; }
    }

    public class GlobalDataManager
    {
        readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public static GlobalDataManager Instance { get; } = new GlobalDataManager();

        public object GetGlobalValue(string key) => _values.TryGetValue(key, out var value) ? value : null;

        public void SetGlobalValue(string key, object value) => _values[key] = value;
    }
}
