// Stand-in for the EFA trip server (XML_TRIP_REQUEST2), as an in-process HTTP handler: it answers a trip from
// origin to destination at the asked time, or the EFA message that the request itself causes. Requests for
// other hosts are handed on to InnerHandler.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace EfaServer
{
    public class EfaTripServer : DelegatingHandler
    {
        public EfaTripServer(string host, HttpMessageHandler otherHosts) : base(otherHosts)
        {
            Host = host;
        }

        public string Host { get; }

        // the days it has timetables for
        public DateTime TimetableStart { get; set; } = DateTime.Today.AddDays(-7);
        public DateTime TimetableEnd { get; set; } = DateTime.Today.AddYears(1);

        // every trip request it was asked, as path and query parameters
        public List<(string Path, ILookup<string, string> Query)> Requests { get; } = new List<(string, ILookup<string, string>)>();

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (request.RequestUri.Host != Host)
            {
                return base.SendAsync(request, cancellationToken);
            }
            if (!request.RequestUri.AbsolutePath.EndsWith("/XML_TRIP_REQUEST2"))
            {
                return Task.FromResult(new HttpResponseMessage(HttpStatusCode.NotFound));
            }
            var query = request.RequestUri.Query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split('=', 2)).ToLookup(p => p[0], p => Uri.UnescapeDataString(p.Length > 1 ? p[1] : ""));
            lock (Requests)
            {
                Requests.Add((request.RequestUri.AbsolutePath, query));
            }
            return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(Answer(query).ToString()) });
        }

        XElement Answer(ILookup<string, string> query)
        {
            double Number(string key) => double.Parse(query[key].First(), CultureInfo.InvariantCulture);
            bool Unknown(string point) => query[point].First() == "" && Number(point + "X") == 0 && Number(point + "Y") == 0;

            long time = long.Parse(query["time"].First());
            var at = time < 0 ? DateTime.Now : new DateTime(time * TimeSpan.TicksPerMillisecond);
            if (Unknown("origin") || Unknown("destination"))
            {
                return Message(-8011, "Start oder Ziel unbekannt.");
            }
            if (at < TimetableStart || at >= TimetableEnd.AddDays(1))
            {
                return Message(-4001, "Datum außerhalb der Fahrplanperiode.");
            }
            if (Number("originX") != 0 && Number("destinationX") != 0 && Math.Abs(Number("originX") - Number("destinationX")) + Math.Abs(Number("originY") - Number("destinationY")) < 100)
            {
                return Message(-4008, "Start und Ziel liegen zu nah beieinander.");
            }
            // its one connection uses every means of transport, stairs and a walk
            if (query["excludedMeans"].Any() || query["mobility"].Any() || query["maxWalkMinutes"].Any())
            {
                return Message(-4000, "Keine Verbindung gefunden.");
            }
            var departure = query["arrival"].First() == "1" ? at.AddMinutes(-30) : at;
            return new XElement("trips", new XElement("trip", new XAttribute("departure", departure.ToString("s", CultureInfo.InvariantCulture))));
        }

        static XElement Message(int code, string text) => new XElement("trips", new XElement("message", new XAttribute("code", code), text));
    }
}
