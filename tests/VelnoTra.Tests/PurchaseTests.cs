/*
 * Drives ticket purchases against the HandyTicketServer handler and the HandyTicketSdk singleton.
 * A manager from the started app, or one built from explicit configurations, is asked to
 * ShowProduct for a trip. The tests then read back the request the server recorded and the
 * purchases the SDK started. Purchases complete asynchronously, so tests take the counts of
 * Sdk.Purchases and the server's Requests before acting and poll with Host.WaitFor for them to
 * change. Error, special-ticket, pre-buy and app-to-app paths are observed through Alerts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Com.Evletro.Common.Efa.Basic;
using Com.Evletro.Common.Http;
using Com.Evletro.Common.I18n;
using Com.Evletro.Common.Page;
using Com.Evletro.Common.Util;
using HandyTicket;
using HandyTicketDE;
using HandyTicketDE.App2App;
using Xamarin.Forms;
using Xunit;

namespace VelnoTra.Tests
{
    public class PurchaseTests
    {
        /// <summary>
        /// The SDK singleton keeps purchases across tests, so counts are always compared with a
        /// value taken beforehand.
        /// </summary>
        static readonly HandyTicketSdk Sdk = HandyTicketSdk.Instance;

        /// <summary>
        /// By default the origin lies in the 20050123 stop range, the category is A, and the
        /// network is vrr. The tariff zones 350 and 430 become the origin's and the destination's
        /// NrUniversalType in the request.
        /// </summary>
        static Trip VrrTrip(string originId = "20050123", string category = "A", string units = null, string network = "vrr", int firstMot = 4, string destinationType = "stop")
        {
            return new Trip
            {
                FirstPublicTransportStop = new Odv { Id = originId, Name = "Dortmund, Hbf", Type = "stop" },
                LastDestinationStop = new Odv { Id = "20018235", Name = "Düsseldorf, Hbf", PlaceName = "D-Stadtmitte", Type = destinationType },
                PartialTrips = { new PartialTrip { Line = new Line { MotTypeOrCode = firstMot } } },
                TariffZones = { "350", "430" },
                Tickets = { new Ticket { Name = "EinzelTicket", Category = category, Units = units, TrafficNetworkId = network, Fare = 2.8 } },
            };
        }

        static HTDTicketingManager StartedManager()
        {
            Host.Start();
            return (HTDTicketingManager)AppConfig.Instance.TicketingManager;
        }

        /// <summary>
        /// Buy relies on the newest purchase being the one this call started. That holds because
        /// tests run one at a time.
        /// </summary>
        static Purchase Buy(HTDTicketingManager manager, Trip trip)
        {
            int before = Sdk.Purchases.Count;
            Assert.True(manager.ShowProduct(trip.Tickets[0], trip));
            Host.WaitFor(() => Sdk.Purchases.Count > before);
            return Sdk.Purchases.Last();
        }

        [Fact]
        public void TripTicketIsRequestedFromTheServerAndStartedInTheSdkUnpaid()
        {
            var purchase = Buy(StartedManager(), VrrTrip());

            Assert.False(purchase.IsPaid);
            // The origin stop's range gives KVP 21 and PV 1, and category A is sent as Gebiet PSA.
            Assert.Equal(21, purchase.Kvp);
            var asked = purchase.Request;
            Assert.Equal(new Uri("https://handyticket.de/axis/services/HTD_VBAuskunftIDServer_01"), asked.Url);
            Assert.Equal(("VelnoTra", "vrr", "de.velnotra", 21, 1, "PSA"), (asked.SystemName, asked.Net, asked.AppId, asked.Kvp, asked.Pv, asked.Gebiet));
            // "Dortmund, Hbf" is split at the comma into place and point. The destination takes
            // its PlaceName as the place and "Hbf" as the point.
            Assert.Equal(("Dortmund", "Hbf", "20050123", "350"), (asked.Start.OrtText, asked.Start.PointText, asked.Start.PointId, asked.Start.NrUniversalType));
            Assert.Equal(("D-Stadtmitte", "Hbf", "20018235", "430"), (asked.Ziel.OrtText, asked.Ziel.PointText, asked.Ziel.PointId, asked.Ziel.NrUniversalType));
            Assert.Equal("vrr", Sdk.Net);

            // a ticket without a trip has no purchase ID to ask for: the shop opens
            Assert.True(StartedManager().ShowProduct(new Ticket { Name = "24h-Ticket", TrafficNetworkId = "vrr" }));
            Assert.Equal(Constants.Android.TicketShop, ((TicketPage)Application.Current.MainPage.Navigation.NavigationStack.Last()).Bundle["key"]);
        }

        [Fact]
        public void KvpPvAreaAndPointsFollowTheTripAndTheConfiguration()
        {
            // second stop range, regional train first, units without conversion, an address as destination
            var asked = HandyTicketServer.Instance.Requests[Buy(StartedManager(), VrrTrip("20018100", null, "1b", firstMot: 1, destinationType: "address")).RequestId];
            Assert.Equal((80, 2, "1b"), (asked.Kvp, asked.Pv, asked.Gebiet));
            Assert.Null(asked.Ziel.PointId);

            // a stop outside every range: the configuration's own; units converted
            asked = HandyTicketServer.Instance.Requests[Buy(StartedManager(), VrrTrip("9999", null, "B")).RequestId];
            Assert.Equal((21, 1, "PSB"), (asked.Kvp, asked.Pv, asked.Gebiet));

            // the configuration of the ticket's network, else the first
            Host.Start();
            var configurations = new List<HTDConfiguration>
            {
                new HTDConfiguration { Net = "vrr", KVP = 1, PV = 1, AppID = "a", SystemName = "s" },
                new HTDConfiguration { Net = "avv", KVP = 2, PV = 2, AppID = "a", SystemName = "s" },
            };
            var manager = new DSWHTDTicketingManager(configurations);
            Assert.Equal("avv", HandyTicketServer.Instance.Requests[Buy(manager, VrrTrip(network: "avv")).RequestId].Net);
            Assert.Equal("vrr", HandyTicketServer.Instance.Requests[Buy(new DSWHTDTicketingManager(configurations), VrrTrip(network: "xyz")).RequestId].Net);
        }

        [Fact]
        public void DswSpecialTicketsShowTheSpecialMessageInsteadOfAPurchase()
        {
            // For these networks, even a null ticket makes ShowProduct return true. It then raises
            // the special message, and neither a request nor a purchase follows.
            foreach (var network in new[] { "wtb", "vgm", "vws", "owl" })
            {
                var manager = StartedManager();
                int asked = HandyTicketServer.Instance.Requests.Count, started = Sdk.Purchases.Count;
                using (var alerts = new Alerts(true))
                {
                    Assert.True(manager.ShowProduct(null, VrrTrip(network: network)));
                    Assert.Equal(I18n.Get("HTD_SpecialErrorMessage"), alerts.WaitForAlert().Message);
                }
                Assert.Equal((asked, started), (HandyTicketServer.Instance.Requests.Count, Sdk.Purchases.Count));
            }
            // These trips do send the purchase-ID request (one more entry on the server), but
            // still end in the special message without a purchase.
            foreach (var trip in new[] { VrrTrip(units: "S-3", category: null), VrrTrip(units: "5", category: null), VrrTrip(network: "nrw") })
            {
                var manager = StartedManager();
                int asked = HandyTicketServer.Instance.Requests.Count, started = Sdk.Purchases.Count;
                using (var alerts = new Alerts(true))
                {
                    Assert.True(manager.ShowProduct(trip.Tickets[0], trip));
                    Assert.Equal(I18n.Get("HTD_SpecialErrorMessage"), alerts.WaitForAlert().Message);
                }
                Assert.Equal((asked + 1, started), (HandyTicketServer.Instance.Requests.Count, Sdk.Purchases.Count));
            }
        }

        /// <summary>
        /// Answer replies to every request with the fixed status and body.
        /// </summary>
        class Answer : HttpMessageHandler
        {
            readonly HttpStatusCode _status;
            readonly string _body;
            public Answer(HttpStatusCode status, string body) { _status = status; _body = body; }
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
                => Task.FromResult(new HttpResponseMessage(_status) { Content = new StringContent(_body) });
        }

        [Fact]
        public void ServerErrorHttpFailureAndNonXmlShowTheTimeoutAlertAndBuyNothing()
        {
            // The three cases are the server itself with a category-less ticket, an HTTP 503, and
            // a 200 whose body is not XML. Each must give the same Information/timeout alert and
            // start no purchase.
            var cases = new (HttpMessageHandler Handler, Trip Trip)[]
            {
                (HandyTicketServer.Instance, VrrTrip(category: null)),
                (new Answer(HttpStatusCode.ServiceUnavailable, "down"), VrrTrip()),
                (new Answer(HttpStatusCode.OK, "Service temporarily unavailable"), VrrTrip()),
            };
            foreach (var (handler, trip) in cases)
            {
                var manager = StartedManager();
                // The handler is set after StartedManager because Host.Start replaces
                // HttpRequest.Handler.
                HttpRequest.Handler = handler;
                int started = Sdk.Purchases.Count;
                using (var alerts = new Alerts())
                {
                    Assert.True(manager.ShowProduct(trip.Tickets[0], trip));
                    var alert = alerts.WaitForAlert();
                    Assert.Equal((I18n.Get("Information"), I18n.Get("HandyTicket_Error_Timeout")), (alert.Title, alert.Message));
                }
                Assert.Equal(started, Sdk.Purchases.Count);
            }
        }

        // holds the purchase-ID request until released
        class HeldServer : DelegatingHandler
        {
            /// <summary>
            /// The request waits on Release and is then passed on to HandyTicketServer.
            /// </summary>
            public readonly TaskCompletionSource Release = new TaskCompletionSource();
            public HeldServer() : base(HandyTicketServer.Instance) { }
            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                await Release.Task;
                return await base.SendAsync(request, cancellationToken);
            }
        }

        [Fact]
        public void SecondPurchaseIsRefusedWhileTheFirstRequestIsInFlight()
        {
            var manager = StartedManager();
            var held = new HeldServer();
            HttpRequest.Handler = held;
            int started = Sdk.Purchases.Count;
            var trip = VrrTrip();

            Assert.True(manager.ShowProduct(trip.Tickets[0], trip));
            // While the first request is held, a second ShowProduct returns false and starts
            // nothing.
            Assert.False(manager.ShowProduct(trip.Tickets[0], trip));
            held.Release.SetResult();

            Host.WaitFor(() => Sdk.Purchases.Count == started + 1);
            // ShowProduct is retried until it returns true, which happens once the first purchase
            // has finished. The resulting call must add exactly one more purchase.
            Host.WaitFor(() => manager.ShowProduct(trip.Tickets[0], trip));
            Host.WaitFor(() => Sdk.Purchases.Count == started + 2);
        }

        class PreBuyAlert : IHTDPreTicketBuyAlert
        {
            public bool Show;
            /// <summary>
            /// Ran records which of the two actions ran, so each case can check that only one did.
            /// </summary>
            public List<string> Ran = new List<string>();
            public string Title => "Hinweis";
            public string Message => "Bitte Ausweis bereithalten";
            public string OkTitle => "Weiter";
            public string CancelTitle => "Zurück";
            public Action OkAction => () => Ran.Add("ok");
            public Action CancelAction => () => Ran.Add("cancel");
            public bool ShouldShow() => Show;
        }

        [Fact]
        public void PreBuyAlertIsAnsweredBeforeTheRequestGoesOut()
        {
            // The cases are: shown and accepted runs ok, shown and cancelled runs cancel, and not
            // shown runs neither. Buy waits for a new purchase in every case, so a cancel answer
            // still lets the purchase start.
            foreach (var (show, answer, ran) in new[] { (true, true, "ok"), (true, false, "cancel"), (false, true, null) })
            {
                var manager = StartedManager();
                var preBuy = new PreBuyAlert { Show = show };
                manager.PreTicketBuyAlert = preBuy;
                using (var alerts = new Alerts(answer))
                {
                    Buy(manager, VrrTrip());
                    if (show)
                    {
                        var alert = alerts.Shown.Single();
                        Assert.Equal(("Hinweis", "Bitte Ausweis bereithalten", "Weiter", "Zurück"), (alert.Title, alert.Message, alert.Accept, alert.Cancel));
                    }
                    else
                    {
                        Assert.Empty(alerts.Shown);
                    }
                }
                Assert.Equal(ran == null ? new string[0] : new[] { ran }, preBuy.Ran);
            }
        }

        [Fact]
        public void AppToAppLaunchesTheHandyTicketAppOrAsksFirst()
        {
            Host.Start();
            // The app's active configuration is reused, so the request matches the one the
            // installed ticketing manager would send.
            var configurations = new List<HTDConfiguration> { ((HTDTicketingManager)AppConfig.Instance.TicketingManager).ActiveHTDConfiguration };
            // The registered IOpenExternalApp is cast to ExternalApps to set which apps count as
            // installed and to read Launched.
            var device = (ExternalApps)DependencyService.Get<IOpenExternalApp>();

            // Launch waits first for the purchase-ID request, then for either an app launch or an
            // alert, because either can end the flow.
            void Launch(string platform, string installed, Alerts alerts)
            {
                Device.RuntimePlatform = platform;
                device.Installed.Clear();
                if (installed != null) device.Installed.Add(installed);
                device.Launched.Clear();
                int asked = HandyTicketServer.Instance.Requests.Count;
                var manager = new HandyTicketDEAppTicketing(configurations);
                var trip = VrrTrip();
                Assert.True(manager.ShowProduct(trip.Tickets[0], trip));
                Host.WaitFor(() => HandyTicketServer.Instance.Requests.Count > asked);
                Host.WaitFor(() => device.Launched.Count > 0 || alerts.Shown.Count > 0);
            }

            using (var alerts = new Alerts())
            {
                Launch(Device.Android, "de.evveria.htd.android", alerts);
                var (app, extras) = device.Launched.Single();
                Assert.Equal("de.evveria.htd.android", app);
                // On Android, the launch extras carry the request id that the server recorded.
                Assert.True(HandyTicketServer.Instance.Requests.ContainsKey(extras["REF_EXT_VBA_RESULT"]));
                Assert.False(device.Error());

                // On iOS, the URL scheme is launched with the request id appended.
                Launch(Device.iOS, "handyticket://", alerts);
                Assert.StartsWith("handyticket://", device.Launched.Single().App);
                Assert.True(HandyTicketServer.Instance.Requests.ContainsKey(device.Launched.Single().App.Substring("handyticket://".Length)));
                Assert.Empty(alerts.Shown);
            }
            using (var alerts = new Alerts(false))
            {
                // Without the app installed, an App2App dialog is shown, and declining it launches
                // nothing.
                Launch(Device.Android, null, alerts);
                Assert.Equal(I18n.Get("HandyTicket_Title_App2App"), alerts.Shown.Single().Title);
                Assert.Empty(device.Launched);
            }
            using (var alerts = new Alerts(true))
            {
                // Accepting leads to a second alert with the timeout message, and the Android
                // package is still launched once.
                Launch(Device.Android, null, alerts);
                Assert.Equal(I18n.Get("HandyTicket_Error_Timeout"), alerts.WaitForAlert(2).Message);
                Assert.Equal("de.evveria.htd.android", device.Launched.Single().App);
            }
            // The platform is a shared static, so it is reset to Android for later tests.
            Device.RuntimePlatform = Device.Android;
        }
    }
}
