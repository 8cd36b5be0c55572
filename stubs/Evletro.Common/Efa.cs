// Stand-in for the maker's framework Evletro.Common: the EFA's trip data (Com.Evletro.Common.Efa.*),
// the customizers apps derive from, and the trip-request helpers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using Com.Evletro.Common.Http;
using Com.Evletro.Common.Views;
using Xamarin.Forms;

namespace Com.Evletro.Common.Efa.Basic
{
    public class Ticket
    {
        public string Name { get; set; }
        public string Category { get; set; }
        public string Units { get; set; }
        public string TrafficNetworkId { get; set; }
        public double Fare { get; set; }
        public string FormattedFare => Fare.ToString("0.00", CultureInfo.GetCultureInfo("de-DE")) + " €";
    }

    public class Line
    {
        // the EFA's means of transport; 99 and above: walking, cycling, driving
        public int MotTypeOrCode { get; set; }
    }

    public class PartialTrip
    {
        public Line Line { get; set; }
    }

    public class Trip
    {
        public List<Ticket> Tickets { get; set; } = new List<Ticket>();
        public List<PartialTrip> PartialTrips { get; set; } = new List<PartialTrip>();
        public List<string> TariffZones { get; set; } = new List<string>();
        public Odv FirstPublicTransportStop { get; set; }
        public Odv LastDestinationStop { get; set; }
        public DateTime Departure { get; set; }

        public bool IsIndividualTransportTrip() => PartialTrips.TrueForAll(p => p.Line.MotTypeOrCode >= 99);
    }

    public class Vehicle
    {
        public string Id { get; set; }
    }

    public class CoordInfoDetail
    {
        public string Type { get; set; }
        public string ProviderID { get; set; }
        public Vehicle Vehicle { get; set; }
    }

    // origin, destination or via: a stop, address, place or coordinate
    public class Odv
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string PlaceName { get; set; }
        public string Type { get; set; }
        public double CoordX { get; set; }
        public double CoordY { get; set; }
        public CoordInfoDetail CoordInfoDetail { get; set; }
        public List<string> Tags { get; set; } = new List<string>();

        public bool IsModeSharer() => CoordInfoDetail?.ProviderID != null;

        public bool HasTag(string tag) => Tags.Contains(tag);

        public bool EqualsIgnoreName(Odv other)
        {
            return other != null && Id == other.Id && Type == other.Type && CoordX == other.CoordX && CoordY == other.CoordY;
        }

        public Odv Copy()
        {
            var copy = (Odv)MemberwiseClone();
            copy.Tags = new List<string>(Tags);
            return copy;
        }
    }

    public class Via
    {
        public Odv Point { get; set; }
    }
}

namespace Com.Evletro.Common.Efa.Http.Trip
{
    using Com.Evletro.Common.Efa.Basic;
    using Com.Evletro.Common.Efa.Content;
    using Com.Evletro.Common.Util;
    using System.Xml.Linq;
    using BasicTrip = Com.Evletro.Common.Efa.Basic.Trip;

    // an EFA server the app asks for trips
    public class EfaConfig
    {
        public string Url { get; set; }
        public bool IsMultimodal { get; set; }
    }

    public class TripRequestOptions
    {
        public List<int> ExcludedMOTs { get; } = new List<int>();
        public List<string> MobilityRestrictions { get; } = new List<string>();
        public int? MaxWalkMinutes { get; set; }
    }

    // XML_TRIP_REQUEST2: trips from origin to destination at a time (ms since 0001-01-01, -1 for now)
    public class TripRequest : HttpRequest
    {
        readonly Odv _origin;
        readonly Odv _destination;
        readonly List<Via> _vias;
        readonly long _time;
        readonly bool _isArrivalTime;
        readonly string _excludedLine;
        readonly TripRequestOptions _options;

        public TripRequest(Odv origin, Odv destination, List<Via> vias, long time, bool isArrivalTime, string excludedLine, TripRequestOptions options)
        {
            _origin = origin;
            _destination = destination;
            _vias = vias ?? new List<Via>();
            _time = time;
            _isArrivalTime = isArrivalTime;
            _excludedLine = excludedLine;
            _options = options;
        }

        public List<BasicTrip> Trips { get; } = new List<BasicTrip>();

        // what the server's message means, null when it found trips or none
        public TripHelper.TripError Error { get; private set; }

        protected override string GenerateUrl()
        {
            var query = new List<string>
            {
                "origin=" + Uri.EscapeDataString(_origin.Id ?? ""), "originX=" + _origin.CoordX.ToString(CultureInfo.InvariantCulture), "originY=" + _origin.CoordY.ToString(CultureInfo.InvariantCulture),
                "destination=" + Uri.EscapeDataString(_destination.Id ?? ""), "destinationX=" + _destination.CoordX.ToString(CultureInfo.InvariantCulture), "destinationY=" + _destination.CoordY.ToString(CultureInfo.InvariantCulture),
                "time=" + _time, "arrival=" + (_isArrivalTime ? "1" : "0"),
            };
            query.AddRange(_vias.Select(v => "via=" + Uri.EscapeDataString(v.Point.Id ?? "")));
            query.AddRange(_options.ExcludedMOTs.Select(m => "excludedMeans=" + m));
            query.AddRange(_options.MobilityRestrictions.Select(r => "mobility=" + Uri.EscapeDataString(r)));
            if (_options.MaxWalkMinutes != null) query.Add("maxWalkMinutes=" + _options.MaxWalkMinutes);
            if (_excludedLine != null) query.Add("excludedLine=" + Uri.EscapeDataString(_excludedLine));
            return EfaConfig.Url + "XML_TRIP_REQUEST2?" + string.Join("&", query) + "&" + AppConfig.Instance?.RequestCustomizer?.HandleCustomTripParameters(this);
        }

        protected override void HandleResponse()
        {
            try
            {
                var root = XDocument.Parse(GetResponseAsString()).Root;
                Trips.AddRange(root.Elements("trip").Select(t => new BasicTrip
                {
                    FirstPublicTransportStop = _origin,
                    LastDestinationStop = _destination,
                    Departure = DateTime.Parse((string)t.Attribute("departure"), CultureInfo.InvariantCulture),
                }));
                var message = root.Element("message");
                int code = message == null ? 0 : (int)message.Attribute("code");
                Error = code == 0 || code == -4000 ? null : new TripHelper.TripError
                {
                    MentzHttpStatusCode = code == -4001 ? MentzCode.INVALID_DATE : code == -8011 ? MentzCode.INVALID_PARAMETERS : MentzCode.SERVER_RESPONSE_WITH_ERROR_MESSAGE,
                    ErrorAssistantParameters = new ErrorAssistantParameters { Header = message.Value, Description = "", Actions = new List<Action>(), ActionLabels = new List<string>() },
                };
            }
            catch (Exception)
            {
                MentzHttpStatusCode = MentzHttpStatus.PARSE_EXCEPTION;
                HandleError();
                return;
            }
            HttpListener?.OnResponseReceived(this);
        }
    }

    public class RequestCustomizer
    {
        // parameters the app adds to a trip request, taken from request.AdditionalParameters
        public virtual string HandleCustomTripParameters(HttpRequest request) => "";

        // how a changed setting is shown
        public virtual string GetChangedSettingAsString(string key, string value) => key + ": " + value;
    }
}

namespace Com.Evletro.Common.Efa.Number
{
    using Com.Evletro.Common.Efa.Basic;

    public abstract class TicketingCustomizer
    {
        public abstract Layout<View> GetTicketInfoForTripOverview(Trip trip, ICommand ticketButtonClickedCommand);

        public abstract Layout<View> GetTicketInfoForTripDetailOverview(Trip trip, ICommand ticketButtonClickedCommand);

        public Ticket GetMostImportantTicket(Trip trip) => trip.Tickets.FirstOrDefault();

        public string GetTicketToDisplayTextForOverview(Ticket ticket) => ticket.FormattedFare + " " + ticket.Units;
    }
}

namespace Com.Evletro.Common.Provider
{
    using Com.Evletro.Common.Efa.Basic;

    public abstract class OdvNamingCustomizer
    {
        public virtual string GetNameText(Odv odv) => odv?.Name ?? string.Empty;

        public abstract string GetFullNameForModeSharer(Odv odv);
    }
}

namespace Com.Evletro.Common.Efa.Content
{
    using Com.Evletro.Common.Efa.Basic;

    public static class TripHelper
    {
        public class TripError
        {
            public MentzCode MentzHttpStatusCode { get; set; }
            public ErrorAssistantParameters ErrorAssistantParameters { get; set; }
        }

        // a trip needs points that differ from one to the next: origin, vias, destination
        public static bool IsOdvSelectionViable(Odv origin, Odv destination, List<Via> vias)
        {
            var points = new List<Odv> { origin };
            points.AddRange((vias ?? new List<Via>()).Select(v => v.Point));
            points.Add(destination);
            for (int i = 1; i < points.Count; i++)
            {
                if (points[i] == null || points[i].EqualsIgnoreName(points[i - 1]))
                {
                    return false;
                }
            }
            return origin != null;
        }
    }
}

namespace Com.Evletro.Common.Efa.Views
{
    public static class AutomationExtensions
    {
        public static void SetAutomationProperties(this VisualElement element, string automationId, string name = null)
        {
            element.AutomationId = automationId;
            AutomationProperties.SetName(element, name);
        }
    }
}

namespace Com.Evletro.Common.Comparers
{
    // compares line names as people read them: "2" < "10" < "U79"
    public class NaturalOrderComparerForLines : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            var left = Split(x ?? "");
            var right = Split(y ?? "");
            for (int i = 0; i < Math.Min(left.Count, right.Count); i++)
            {
                int result = long.TryParse(left[i], out var a) && long.TryParse(right[i], out var b)
                    ? a.CompareTo(b) : string.Compare(left[i], right[i], StringComparison.OrdinalIgnoreCase);
                if (result != 0)
                {
                    return result;
                }
            }
            return left.Count.CompareTo(right.Count);
        }

        static List<string> Split(string s)
        {
            var parts = new List<string>();
            for (int i = 0; i < s.Length;)
            {
                int start = i;
                bool digit = char.IsDigit(s[i]);
                while (i < s.Length && char.IsDigit(s[i]) == digit) i++;
                parts.Add(s.Substring(start, i - start));
            }
            return parts;
        }
    }
}
