/*
 * Asks the HandyTicket SOAP service for a purchase ID for a planned trip. GeneratePostData builds
 * a getVBAuskunftIDRequest envelope from the trip's first and last stop, its tariff zones, its
 * first ticket and the chosen network configuration, and stores the KVP it picked. Start sends the
 * envelope with a SoapAction header to the live or test host from GenerateUrl. HandleResponse
 * parses the reply with HTDPurchaseIDResponseHandler and keeps RequestId. It then either reports
 * an error or hands the request to its listener, which reads Trip, RequestId and KVP back from it.
 */
using System.Collections.Generic;
using System.Net.Http;
using Com.Evletro.Common.Extensions;
using Com.Evletro.Common.Http;
using Com.Evletro.Common.Util;
using System.Text;
using System.Xml;
using Com.Evletro.Common.Efa.Basic;

namespace HandyTicketDE
{
    public class HTDPurchaseIDRequest : HttpPostRequest
    {

        private readonly string _liveURL = "https://handyticket.de";
        private readonly string _testURL = "https://beta.handyticket.de";
        
        /// <summary>
        /// May be null; GeneratePostData then returns null instead of a body.
        /// </summary>
        private readonly HTDConfiguration _htdConfiguration;
        /// <summary>
        /// Chooses between the beta host and the live host in GenerateUrl; it is fixed for the life
        /// of the request.
        /// </summary>
        private readonly bool _useTestSystem;
    
        /// <summary>
        /// Set while the post body is built, so it holds the value that was sent only once
        /// GeneratePostData has run. The listener reads it to start the purchase.
        /// </summary>
        public int KVP { get; private set; }
        
        public Trip Trip { get; private set; }
        
        /// <summary>
        /// Copied from the service reply in HandleResponse, even when the reply also carries an
        /// error ID.
        /// </summary>
        public string RequestId { get; private set; }

        public HTDPurchaseIDRequest(HTDConfiguration htdConfiguration, Trip trip,
            IHttpListener listener, bool useTestSystem = false)
        {
            _htdConfiguration = htdConfiguration;
            _useTestSystem = useTestSystem;
            Trip = trip;
            HttpListener = listener;
        }

        /// <summary>
        /// Trip must have at least one ticket and one partial trip, and both end stops need a
        /// non-null Name; otherwise the indexing or Split below throws.
        /// </summary>
        protected override HttpContent GeneratePostData()
        {
            Odv origin = Trip.FirstPublicTransportStop;
            Odv destination = Trip.LastDestinationStop;
            var firstTicket = Trip.Tickets[0];
            // The wrapper root element only carries the soapenv and aus namespace declarations;
            // only the Envelope subtree is serialized further down.
            XmlDocument doc = new XmlDocument();
            XmlElement root = (XmlElement) doc
                .AppendChild(doc.CreateElement("root"));

            var nsXsoap = doc.CreateAttribute("xmlns", "soapenv", "http://www.w3.org/2000/xmlns/");
            string uriXsoap = "http://schemas.xmlsoap.org/soap/envelope/";
            nsXsoap.Value = uriXsoap;
            root.Attributes.Append(nsXsoap);

            var nsXaus = doc.CreateAttribute("xmlns", "aus", "http://www.w3.org/2000/xmlns/");
            string uriXaus = "http://auskunft.ws.teleservice.hac.de";
            nsXaus.Value = uriXaus;
            root.Attributes.Append(nsXaus);
                                                                    
            XmlElement envelope = doc.CreateElement("soapenv", "Envelope", uriXsoap);
            root.AppendChild(envelope);

                XmlElement header = doc.CreateElement("soapenv", "Header", uriXsoap);
                envelope.AppendChild(header);

                XmlElement body = doc.CreateElement("soapenv", "Body", uriXsoap);
                envelope.AppendChild(body);

                    XmlElement getVBAuskunftIDRequestElement = doc.CreateElement("aus", "getVBAuskunftIDRequest", uriXaus);
                    body.AppendChild(getVBAuskunftIDRequestElement);

                        // Both portal types are sent as the constant 1, as is systemVersion below.
                        XmlElement eingabePortalTypElement = doc.CreateElement("aus", "eingabePortalTyp", uriXaus);
                        eingabePortalTypElement.AppendChild(doc.CreateTextNode("1"));
                        getVBAuskunftIDRequestElement.AppendChild(eingabePortalTypElement);

                        XmlElement ausgabePortalTypElement = doc.CreateElement("aus", "ausgabePortalTyp", uriXaus);
                        ausgabePortalTypElement.AppendChild(doc.CreateTextNode("1"));
                        getVBAuskunftIDRequestElement.AppendChild(ausgabePortalTypElement);
                
                        HTDConfiguration selectedHTDConfig = _htdConfiguration;

                        // This check runs after the envelope skeleton is built, so nothing built
                        // so far is sent.
                        if (selectedHTDConfig == null)
                        {
                            return null;
                        }

                        MentzLogger.d("HTDTicketingManager - SelectedConfig=" + selectedHTDConfig);

                        XmlElement systemNameElement = doc.CreateElement("aus", "systemName", uriXaus);
                        systemNameElement.AppendChild(doc.CreateTextNode(selectedHTDConfig.SystemName));
                        getVBAuskunftIDRequestElement.AppendChild(systemNameElement);

                        XmlElement systemVersionElement = doc.CreateElement("aus", "systemVersion", uriXaus);
                        systemVersionElement.AppendChild(doc.CreateTextNode("1"));
                        getVBAuskunftIDRequestElement.AppendChild(systemVersionElement);
                        
                        XmlElement netzElement = doc.CreateElement("aus", "tarifnetzKennung", uriXaus);
                        netzElement.AppendChild(doc.CreateTextNode(selectedHTDConfig.Net));
                        getVBAuskunftIDRequestElement.AppendChild(netzElement);

                        XmlElement appIDElement = doc.CreateElement("aus", "appId", uriXaus);
                        appIDElement.AppendChild(doc.CreateTextNode(selectedHTDConfig.AppID));
                        getVBAuskunftIDRequestElement.AppendChild(appIDElement);

                        XmlElement kvpElement = doc.CreateElement("aus", "kvp", uriXaus);
                        // The mode of transport of the first partial trip can override the
                        // stop-based KVP through KVPForMotDict. PV below has no such override and
                        // comes only from the origin stop's range lookup.
                        KVP = GetKVP(selectedHTDConfig, origin.Id, Trip.PartialTrips[0].Line.MotTypeOrCode);
                        kvpElement.AppendChild(doc.CreateTextNode(System.Convert.ToString(KVP)));
                        getVBAuskunftIDRequestElement.AppendChild(kvpElement);

                        XmlElement pvElement = doc.CreateElement("aus", "pv", uriXaus);
                        var pv = GetPV(selectedHTDConfig, origin.Id);
                        pvElement.AppendChild(doc.CreateTextNode(System.Convert.ToString(pv)));
                        getVBAuskunftIDRequestElement.AppendChild(pvElement);

                        // Start / Ziel der Fahrt
                        XmlElement startElement;
                        XmlElement zielElement;
                        XmlElement tmpElement;
                        
                        // Example: a name "Berlin, Hauptbahnhof" with no PlaceName gives ortText
                        // "Berlin" and pointText "Hauptbahnhof". A name without a comma, such as
                        // "Hauptbahnhof", gives that same text for both. The destination is split
                        // the same way.
                        var parts = origin.Name.Split(',');

                        // START
                        startElement = doc.CreateElement("aus", "start", uriXaus);
                        getVBAuskunftIDRequestElement.AppendChild(startElement);

                        tmpElement = doc.CreateElement("aus", "ortText", uriXaus);
                        if(!string.IsNullOrEmpty(origin.PlaceName)) {
                            tmpElement.AppendChild(doc.CreateTextNode(origin.PlaceName));
                        } else {
                            tmpElement.AppendChild(doc.CreateTextNode(parts[0].Trim()));
                        }
                        startElement.AppendChild(tmpElement);

                        tmpElement = doc.CreateElement("aus", "pointText", uriXaus);
                        if(parts != null && parts.Length > 1) {
                            tmpElement.AppendChild(doc.CreateTextNode(parts[1].Trim()));
                        }  else {
                            tmpElement.AppendChild(doc.CreateTextNode(origin.Name));
                        }
                        startElement.AppendChild(tmpElement);

                        // Only stop-type points carry an ID; other point types are sent by their
                        // text alone.
                        if ("stop".Equals(origin.Type))
                        {
                            XmlElement pointIdElement = doc.CreateElement("aus", "pointId", uriXaus);
                            pointIdElement.AppendChild(doc.CreateTextNode(origin.Id));
                            startElement.AppendChild(pointIdElement);
                        }

                        // The start takes the first tariff zone and the destination the last; with
                        // no zones, the element is sent empty.
                        tmpElement = doc.CreateElement("aus", "nrUniversalType", uriXaus);
                        if (Trip?.TariffZones != null && Trip.TariffZones.Count > 0)
                        {
                            tmpElement.AppendChild(doc.CreateTextNode(Trip.TariffZones[0]));
                        }
                        startElement.AppendChild(tmpElement);
                        
                        // ZIEL
                        parts = destination.Name.Split(',');
                        zielElement = doc.CreateElement("aus", "ziel", uriXaus);
                        getVBAuskunftIDRequestElement.AppendChild(zielElement);

                        tmpElement = doc.CreateElement("aus", "ortText", uriXaus);
                        if(!string.IsNullOrEmpty(destination.PlaceName)) {
                            tmpElement.AppendChild(doc.CreateTextNode(destination.PlaceName));
                        } else {
                            tmpElement.AppendChild(doc.CreateTextNode(parts[0].Trim()));
                        }
                        zielElement.AppendChild(tmpElement);

                        tmpElement = doc.CreateElement("aus", "pointText", uriXaus);
                        if(parts != null && parts.Length > 1) {
                            tmpElement.AppendChild(doc.CreateTextNode(parts[1].Trim()));
                        }  else {
                            tmpElement.AppendChild(doc.CreateTextNode(destination.Name));
                        }
                        zielElement.AppendChild(tmpElement);

                        if ("stop".Equals(destination.Type))
                        {
                            XmlElement pointIdElement = doc.CreateElement("aus", "pointId", uriXaus);
                            pointIdElement.AppendChild(doc.CreateTextNode(destination.Id));
                            zielElement.AppendChild(pointIdElement);
                        }

                        tmpElement = doc.CreateElement("aus", "nrUniversalType", uriXaus);
                        if (Trip?.TariffZones != null && Trip.TariffZones.Count > 0)
                        {
                            tmpElement.AppendChild(doc.CreateTextNode(Trip.TariffZones[Trip.TariffZones.Count - 1]));
                        }
                        zielElement.AppendChild(tmpElement);

                        // GEBIET (TARIF_CATEGORY)
                        XmlElement gebietElement = doc.CreateElement("aus", "gebiet", uriXaus);

                        // Order of choice: the mapped value of Category, then the mapped value of
                        // Units, then the raw Category, then the raw Units, else an empty gebiet
                        // element. Example: with Category "X" unmapped and Units "3" mapped to
                        // "B", "B" is sent, because any mapping wins over raw text.
                        bool converted = false;
                        if (firstTicket.Category != null && selectedHTDConfig.RegionConversionDict.ContainsKey(firstTicket.Category))
                        {
                            gebietElement.AppendChild(doc.CreateTextNode(selectedHTDConfig.RegionConversionDict[firstTicket.Category]));
                            converted = true;
                        }
                        else if (firstTicket.Units != null && selectedHTDConfig.RegionConversionDict.ContainsKey(firstTicket.Units))
                        {
                            gebietElement.AppendChild(doc.CreateTextNode(selectedHTDConfig.RegionConversionDict[firstTicket.Units]));
                            converted = true;
                        }

                        if (!converted)
                        {
                            if (firstTicket.Category != null)
                            {
                                gebietElement.AppendChild(doc.CreateTextNode(firstTicket.Category));
                            }
                            else if (firstTicket.Units != null)
                            {
                                gebietElement.AppendChild(doc.CreateTextNode(firstTicket.Units));
                            }
                        }

                        getVBAuskunftIDRequestElement.AppendChild(gebietElement);


                // UTF-8 without an XML declaration, so the body starts directly with the Envelope
                // element; the bytes below use the same encoding.
                var xmlWriterSettings = new XmlWriterSettings
                {
                    Encoding = Encoding.UTF8,
                    OmitXmlDeclaration = true
                };

                var postData = envelope.AsString(xmlWriterSettings);

                MentzLogger.i("HTDPurchaseIDRequest - PostData: " + postData);
                // No content type is set on this content here.
                return new ByteArrayContent(Encoding.UTF8.GetBytes(postData));
        }

        private int GetPV(HTDConfiguration config, string stopID)
        {
            return config.GetPVFor(stopID);
        }

        /// <summary>
        /// A KVPForMotDict entry for the mode code wins. Otherwise the configuration's stop-range
        /// lookup decides, with its own fallback to the configuration's KVP.
        /// </summary>
        private int GetKVP(HTDConfiguration config, string stopID, int mot)
        {
            if (config.KVPForMotDict.ContainsKey(mot))
            {
                return config.KVPForMotDict[mot];
            }
            return config.GetKVPFor(stopID);
        }

        /// <summary>
        /// Example: with the test flag set, this yields the beta host followed by
        /// /axis/services/HTD_VBAuskunftIDServer_01.
        /// </summary>
        protected override string GenerateUrl()
        {
            return (_useTestSystem ? _testURL : _liveURL) +
                   "/axis/services/HTD_VBAuskunftIDServer_01";
        }

        /// <summary>
        /// Logs the raw reply body before the base error handling runs. HandleResponse also sends
        /// parse failures through here.
        /// </summary>
        protected override void HandleError()
        {
            string data = GetResponseAsString();

            MentzLogger.i("HTDPurchaseIDRequest - Response: " + data);

            base.HandleError();
        }

        /// <summary>
        /// IsActive is checked before parsing and again before notifying, so a request aborted in
        /// between never reaches the listener. Error IDs above zero are service errors and go
        /// straight to base.HandleError, skipping this class's logging override. A missing or
        /// unparsable errorID stays -1 and counts as success.
        /// </summary>
        protected override void HandleResponse()
        {
            if (!IsActive)
            {
                return;
            }

            try
            {
                string data = GetResponseAsString();

                MentzLogger.i("HTDPurchaseIDRequest - Response: " + data);

				var idResponseHandler = new HTDPurchaseIDResponseHandler();

				idResponseHandler.ParseResponse(data);

				RequestId = idResponseHandler.RequestId;

        		if (idResponseHandler.ErrorId > 0) {
                    MentzLogger.e("HTDPurchaseIDRequest - Error; RequestID=" + idResponseHandler.RequestId + " ErrorID=" + idResponseHandler.ErrorId + " ErrorText=" + idResponseHandler.ErrorText);
					base.HandleError();
					return;
				}
            }
            catch (System.Exception e)
            {
                // Catches XML parse errors and anything else thrown while reading the body, and
                // sets the status to PARSE_EXCEPTION before the error path runs.
                MentzLogger.e(e);
                MentzHttpStatusCode = MentzHttpStatus.PARSE_EXCEPTION;
                HandleError();
                return;
            }

            if (!IsActive)
            {
                return;
            }

            if (HttpListener != null)
            {
                HttpListener.OnResponseReceived(this);
            }
        }
    
        /// <summary>
        /// Aborts a request still in flight before this instance is reused. The header dictionary
        /// is replaced on every call, so Add never meets an existing SoapAction key.
        /// </summary>
        public void Start() {
			if (IsActive) {
                Abort();
			}

			IsNoCache = false;

			AdditionalHeaderFields = new Dictionary<string, string>();
			AdditionalHeaderFields.Add("SoapAction", "getVBAuskunftIDRequest");

			Request();
		}
    }
}
