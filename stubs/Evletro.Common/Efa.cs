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
    public class EfaConfig
    {
        public bool IsMultimodal { get; set; }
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
