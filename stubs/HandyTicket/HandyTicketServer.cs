// Stand-in for the HandyTicket purchase-ID server (HTD_VBAuskunftIDServer_01), as an in-process HTTP handler:
// it reads the SOAP getVBAuskunftIDRequest and answers a new requestID, or an errorID with an errorText.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace HandyTicket
{
    public class TripPoint
    {
        public string OrtText { get; set; }
        public string PointText { get; set; }
        public string PointId { get; set; }
        public string NrUniversalType { get; set; }
    }

    public class PurchaseIdRequest
    {
        public string RequestId { get; set; }
        public Uri Url { get; set; }
        public string SystemName { get; set; }
        public string Net { get; set; }
        public string AppId { get; set; }
        public int Kvp { get; set; }
        public int Pv { get; set; }
        public TripPoint Start { get; set; }
        public TripPoint Ziel { get; set; }
        public string Gebiet { get; set; }
    }

    public class HandyTicketServer : HttpMessageHandler
    {
        const string Path = "/axis/services/HTD_VBAuskunftIDServer_01";
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly string[] RequiredFields = { "systemName", "tarifnetzKennung", "appId", "kvp", "pv", "start", "ziel", "gebiet" };

        // the one server, reached over HTTP by the app and by the SDK
        public static HandyTicketServer Instance { get; } = new HandyTicketServer();

        // what it was asked, by the requestID it answered
        public ConcurrentDictionary<string, PurchaseIdRequest> Requests { get; } = new ConcurrentDictionary<string, PurchaseIdRequest>();

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (request.RequestUri.AbsolutePath != Path)
            {
                return new HttpResponseMessage(HttpStatusCode.NotFound);
            }
            if (!request.Headers.TryGetValues("SoapAction", out var actions) || actions.FirstOrDefault() != "getVBAuskunftIDRequest")
            {
                return Answer(HttpStatusCode.InternalServerError, new XElement(XName.Get("Fault", Soap), new XElement("faultstring", "unknown SoapAction")));
            }
            var body = XDocument.Parse(await request.Content.ReadAsStringAsync(cancellationToken))
                .Descendants().First(e => e.Name.LocalName == "getVBAuskunftIDRequest");
            string Field(XElement parent, string name) => parent?.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;

            var missing = Array.FindIndex(RequiredFields, name => string.IsNullOrEmpty(Field(body, name)));
            if (missing >= 0)
            {
                return Answer(HttpStatusCode.OK, Response(new XElement("errorID", missing + 1), new XElement("errorText", RequiredFields[missing] + " missing")));
            }
            TripPoint Point(string name)
            {
                var point = body.Elements().First(e => e.Name.LocalName == name);
                return new TripPoint { OrtText = Field(point, "ortText"), PointText = Field(point, "pointText"), PointId = Field(point, "pointId"), NrUniversalType = Field(point, "nrUniversalType") };
            }
            var asked = new PurchaseIdRequest
            {
                RequestId = Guid.NewGuid().ToString("N"),
                Url = request.RequestUri,
                SystemName = Field(body, "systemName"),
                Net = Field(body, "tarifnetzKennung"),
                AppId = Field(body, "appId"),
                Kvp = int.Parse(Field(body, "kvp")),
                Pv = int.Parse(Field(body, "pv")),
                Start = Point("start"),
                Ziel = Point("ziel"),
                Gebiet = Field(body, "gebiet"),
            };
            Requests[asked.RequestId] = asked;
            return Answer(HttpStatusCode.OK, Response(new XElement("requestID", asked.RequestId), new XElement("errorID", 0)));
        }

        static XElement Response(params XElement[] content) => new XElement("getVBAuskunftIDResponse", content);

        static HttpResponseMessage Answer(HttpStatusCode status, XElement body)
        {
            var envelope = new XElement(XName.Get("Envelope", Soap), new XAttribute(XNamespace.Xmlns + "soapenv", Soap), new XElement(XName.Get("Body", Soap), body));
            return new HttpResponseMessage(status) { Content = new StringContent(envelope.ToString()) };
        }
    }
}
