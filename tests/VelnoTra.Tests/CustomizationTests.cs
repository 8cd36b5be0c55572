/*
 * Checks the customizer objects the app registers in AppConfig and CompanionAppConfig by feeding
 * them hand-built trips, requests, stops and disruption lines and comparing the views, strings,
 * sizes and orderings they return. Each test first calls Host.Start so the app and its
 * configuration exist. Tests that vary configuration flags then call AppConfig.Init with a Flagged
 * configuration, and read AppConfig.Instance again through local functions, so later assertions
 * see the new flags. Localized texts are compared against I18n.Get rather than literal strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Com.Evletro.Common.Efa.Basic;
using Com.Evletro.Common.Efa.Http.Trip;
using Com.Evletro.Common.I18n;
using Com.Evletro.Common.Util;
using Com.Evletro.Common.Util.Basic;
using Com.Evletro.Companion.Efa.Views.Disruption;
using Com.Evletro.Companion.Template;
using Com.Evletro.Companion.Template.Page;
using Com.Evletro.Companion.ViewModels.Disruption;
using Com.Evletro.Companion.Views;
using Xamarin.Forms;
using Xunit;

namespace VelnoTra.Tests
{
    // the customizations the framework calls, on what the app registered
    public class CustomizationTests
    {
        // the app's configuration with other values for the flags the framework reads
        class Flagged : VelnoTraAppConfig
        {
            /// <summary>
            /// The defaults keep the ticket view and cart icon on and the other options off, so
            /// each call site names only the one flag it changes.
            /// </summary>
            public Flagged(bool ticketView = true, bool unitName = false, bool button = false, bool cart = true, string singleTicket = null, bool providerChoice = false, Func<View> additionalFilter = null)
            {
                TripView_ShowTicketView = ticketView;
                TripView_ShowTicketsUnitName = unitName;
                TripView_ShowTicketButton = button;
                TripView_ShowShoppingCartIcon = cart;
                Ticket_SingleTicketIdentifier = singleTicket;
                Disruptions_Fragment_ShowProviderChoice = providerChoice;
                AdditionalDisruptionFilter = additionalFilter;
            }
        }

        /// <summary>
        /// Vrr is the ticket the app's flags turn into a shopping-cart view, while Nrw is shown
        /// with its fare and name, so the two cover both branches of the trip overview.
        /// </summary>
        static readonly Ticket Vrr = new Ticket { Name = "EinzelTicket", TrafficNetworkId = "VRR", Fare = 3.4, Units = "Preisstufe A" };
        static readonly Ticket Nrw = new Ticket { Name = "NRW-Tarif", TrafficNetworkId = "nrw", Fare = 12.5, Units = "eezy" };

        /// <summary>
        /// Every trip gets one partial trip on a line with MotTypeOrCode 5, so the result depends
        /// on the tickets. A trip whose only line has code 100 yields Ticket_NotAvailable instead.
        /// </summary>
        static Trip TripWith(params Ticket[] tickets) => new Trip { Tickets = tickets.ToList(), PartialTrips = { new PartialTrip { Line = new Line { MotTypeOrCode = 5 } } } };

        [Fact]
        public void TripTicketInfoFollowsTheTicketAndTheAppsFlags()
        {
            Host.Start();
            int tapped = 0;
            var command = new Command(() => tapped++);
            // The helpers read AppConfig.Instance on every call, so after AppConfig.Init below the
            // same helpers reach the newly registered customizer.
            Layout<View> Overview(Trip trip) => AppConfig.Instance.TicketingCustomizer.GetTicketInfoForTripOverview(trip, command);
            // The overview text is the Label at child 0. The detail text sits one level deeper, as
            // the second child of the StackLayout at child 0.
            string OverviewText(Trip trip) => ((Label)Overview(trip).Children[0]).Text;
            Layout<View> Detail(Trip trip) => AppConfig.Instance.TicketingCustomizer.GetTicketInfoForTripDetailOverview(trip, command);
            string DetailText(Trip trip) => ((Label)((StackLayout)Detail(trip).Children[0]).Children[1]).Text;

            // the app's flags: a VRR ticket as the shopping cart, another with fare and name
            var cart = Overview(TripWith(Vrr, Nrw));
            // For the cart case, the label stays empty, the second child is the cart image, and
            // the layout's single tap recognizer runs the command passed in. Sending one tap
            // raises tapped to 1.
            Assert.Null(((Label)cart.Children[0]).Text);
            Assert.Equal("shopping_cart.png", ((FileImageSource)((Image)cart.Children[1]).Source).File);
            ((TapGestureRecognizer)cart.GestureRecognizers.Single()).SendTapped(cart);
            Assert.Equal(1, tapped);
            // A fare of 12.5 is rendered with two decimals, a comma and the euro sign, and the
            // fare and the ticket name go on separate lines.
            Assert.Equal("12,50 €" + Environment.NewLine + "NRW-Tarif", OverviewText(TripWith(Nrw)));
            // A negative fare gives empty text rather than a price.
            Assert.Equal("", OverviewText(TripWith(new Ticket { Name = "Kurzstrecke", TrafficNetworkId = "nrw", Fare = -1 })));
            // A trip with no tickets and a trip on a line with code 100 get different messages.
            Assert.Equal(I18n.Get("Ticketing_NoPurchasableTicketForTrip"), OverviewText(TripWith()));
            Assert.Equal(I18n.Get("Ticket_NotAvailable"), OverviewText(new Trip { PartialTrips = { new PartialTrip { Line = new Line { MotTypeOrCode = 100 } } } }));
            // The detail view repeats fare and name on one line above the more-info text, but
            // shows only that text for the cart ticket. It returns null for a trip without
            // tickets.
            Assert.Equal(I18n.Get("ClickForMoreTicketInfo"), DetailText(TripWith(Vrr)));
            Assert.Equal("12,50 € NRW-Tarif" + Environment.NewLine + I18n.Get("ClickForMoreTicketInfo"), DetailText(TripWith(Nrw)));
            Assert.Null(Detail(TripWith()));

            // With the unit name on, both views show the fare followed by Units instead of the
            // ticket name.
            AppConfig.Init(new Flagged(unitName: true));
            Assert.Equal(("12,50 € eezy", "12,50 € eezy"), (OverviewText(TripWith(Nrw)), DetailText(TripWith(Nrw))));
            // With the ticket button on, both views show the bare fare.
            AppConfig.Init(new Flagged(button: true));
            Assert.Equal(("12,50 €", "12,50 €"), (OverviewText(TripWith(Nrw)), DetailText(TripWith(Nrw))));
            // A single-ticket identifier picks the ticket with that name even when it is not
            // first, and a trip without that ticket is reported as not available.
            AppConfig.Init(new Flagged(singleTicket: "NRW-Tarif"));
            Assert.Equal("12,50 €" + Environment.NewLine + "NRW-Tarif", OverviewText(TripWith(Vrr, Nrw)));
            Assert.Equal(I18n.Get("Ticket_NotAvailable"), OverviewText(TripWith(Vrr)));
            // Without the cart icon, the Vrr overview keeps only its label and the detail view
            // disappears.
            AppConfig.Init(new Flagged(cart: false));
            Assert.Single(Overview(TripWith(Vrr)).Children);
            Assert.Null(Detail(TripWith(Vrr)));
            // With the ticket view off, no overview layout is built at all.
            AppConfig.Init(new Flagged(ticketView: false));
            Assert.Null(Overview(TripWith(Nrw)));
        }

        [Fact]
        public void BikeParametersNeedTheBikeMacroAndHandledParametersAreRemoved()
        {
            Host.Start();
            var customizer = AppConfig.Instance.RequestCustomizer;
            // Each request also carries an unrelated itdLPxx_other key. The assertion after
            // HandleCustomTripParameters requires that every bike key is removed from
            // AdditionalParameters, whatever its value, and that only the unrelated key is left.
            string Parameters(bool multimodal, params (string Key, string Value)[] parameters)
            {
                // Only EfaConfig.IsMultimodal varies between cases. The constructor arguments are
                // placeholders the customizer does not need here.
                var request = new TripRequest(null, null, null, -1, false, null, new TripRequestOptions()) { EfaConfig = new EfaConfig { IsMultimodal = multimodal } };
                foreach (var (key, value) in parameters.Append(("itdLPxx_other", "1")))
                {
                    request.AdditionalParameters[key] = new List<string> { value };
                }
                var result = customizer.HandleCustomTripParameters(request);
                Assert.Equal("itdLPxx_other", request.AdditionalParameters.Keys.Single());
                return result;
            }

            // Macro value 1 is written as "on" with a trailing &. The noPublicTransport setting is
            // consumed but not written, while cycleSpeed is passed through.
            Assert.Equal("calcBicycleMacro=on&cycleSpeed=10&", Parameters(false, ("calcBicycleMacro", "1"), ("std3_bikeSettings", "noPublicTransport"), ("cycleSpeed", "10")));
            // Unlike noPublicTransport, the toFirstStop setting is written out, followed by
            // maxTimeBicycle.
            Assert.Equal("calcBicycleMacro=on&std3_bikeSettings=toFirstStop&maxTimeBicycle=30&", Parameters(false, ("calcBicycleMacro", "1"), ("std3_bikeSettings", "toFirstStop"), ("maxTimeBicycle", "30")));
            // With the macro value 0, nothing is written, even for keys that the macro case would
            // pass through.
            Assert.Equal("", Parameters(false, ("calcBicycleMacro", "0"), ("std3_bikeSettings", "takealong"), ("cycleSpeed", "20"), ("maxTimeBicycle", "30"), ("useBikeSharing", "true")));
            // In multimodal mode, the output is a fixed set of bike-sharing macro parameters, each
            // with a leading &, instead of the cycling parameters.
            Assert.Equal("&msMacro_nextbike=true&msMacro_stadtmobil=true&msMacro_tier=true", Parameters(true, ("calcBicycleMacro", "1"), ("cycleSpeed", "20"), ("useBikeSharing", "true")));

            // Known keys and values map to German labels. Values without a mapping, such as
            // cycleSpeed 12 or useBikeSharing, fall back to "key: value".
            var changed = new (string Key, string Value, string Text)[]
            {
                ("cycleSpeed", "10", "Fahrradgeschwindigkeit: langsam"),
                ("cycleSpeed", "15", "Fahrradgeschwindigkeit: normal"),
                ("cycleSpeed", "20", "Fahrradgeschwindigkeit: schnell"),
                ("cycleSpeed", "12", "cycleSpeed: 12"),
                ("maxTimeBicycle", "30", "Maximale Fahrradzeit: 30 min"),
                ("std3_bikeSettings", "takealong", "Fahrradoptionen: Fahrradmitnahme"),
                ("std3_bikeSettings", "noPublicTransport", "Fahrradoptionen: Nur Fahrrad"),
                ("std3_bikeSettings", "toFirstStop", "Fahrradoptionen: Fahrrad bis zur ersten Haltestelle"),
                ("std3_bikeSettings", "fromLastStop", "Fahrradoptionen: Fahrrad ab der letzten Haltestelle"),
                ("useBikeSharing", "true", "useBikeSharing: true"),
            };
            Assert.Equal(changed.Select(c => c.Text), changed.Select(c => customizer.GetChangedSettingAsString(c.Key, c.Value)));
        }

        [Fact]
        public void ModeSharersAreNamedByStationOrByProviderAndVehicle()
        {
            Host.Start();
            var naming = AppConfig.Instance.OdvNamingCustomizer;
            // Each sharer has vehicle id 4711 and place Dortmund. Only the coordinate type, the
            // provider and the optional name vary.
            Odv Sharer(string type, string provider, string name = null) =>
                new Odv { Name = name, PlaceName = "Dortmund", CoordInfoDetail = new CoordInfoDetail { Type = type, ProviderID = provider, Vehicle = new Vehicle { Id = "4711" } } };

            // Stations show their Name, or an empty string without one. A bike from a known
            // provider is prefixed with that provider's display name, and an unknown provider
            // leaves only the vehicle id.
            Assert.Equal("Station Hbf", naming.GetNameText(Sharer("STATION", "nextbike", "Station Hbf")));
            Assert.Equal("", naming.GetNameText(Sharer("STATION", "nextbike")));
            Assert.Equal("metropolradruhr 4711", naming.GetNameText(Sharer("BIKE", "nextbike")));
            Assert.Equal("4711", naming.GetNameText(Sharer("BIKE", "unknown")));
            // The full name adds ", " and the place for vehicles, but keeps a station's own name
            // alone. An ordinary stop just returns its Name.
            Assert.Equal("TIER 4711, Dortmund", naming.GetFullNameForModeSharer(Sharer("SCOOTER", "tier")));
            Assert.Equal("Station Hbf", naming.GetFullNameForModeSharer(Sharer("STATION", "nextbike", "Station Hbf")));
            Assert.Equal("Dortmund, Hbf", naming.GetNameText(new Odv { Name = "Dortmund, Hbf", Type = "stop" }));
        }

        [Fact]
        public void MapIconsAreSizedByTheirKind()
        {
            Host.Start();
            // The icons map to sizes of 30, 40 or 20 by kind, and the null icon falls back to 20.
            // map_stop_small gets 20 rather than map_stop's 40, so the size does not follow a
            // plain name prefix. Every size is square.
            var icons = new[] { "modesharer_bike", "parking_pr", "map_stop", "poi_hierarchy_a", "poi_hierarchy_nc", "poi_hierarchy_ncb", "poi_hierarchy_ncc", "map_stop_small", null };
            var sizes = new[] { 30, 30, 40, 40, 20, 20, 20, 20, 20 };
            Assert.Equal(sizes.Select(s => new Size(s, s)), icons.Select(AppConfig.Instance.MapIconHelper.SizeForIcon));
        }

        [Fact]
        public void DisruptionLinesAreOrderedByMeansOfTransportThenByNaturalLineName()
        {
            Host.Start();
            // The expected order is neither ascending nor descending in MotTypeOrCode, so the
            // comparer ranks mode codes in an order of its own. Each entry has a distinct code,
            // which pins that rank for each one.
            var ordered = new (int Mot, string Line)[]
            {
                (-1, "Aufzug Hbf"), (2, "U8"), (4, "U79"), (19, "412"), (5, "SB19"), (1, "RE1"), (0, "IC 2"), (8, "ICE 10"), (10, "Fähre"), (99, "NE1"),
            };
            // The lines are built in reverse, so passing the test requires the sort to actually
            // reorder them.
            var lines = ordered.Reverse().Select(l => new DisruptionLineViewModel { MotTypeOrCode = l.Mot, Line = l.Line }).ToList();
            lines.Sort(CompanionAppConfig.Instance.DisruptionLineComparer);
            Assert.Equal(ordered.Select(l => l.Line), lines.Select(l => l.Line));
        }

        [Fact]
        public void DisruptionHeaderShowsNotificationsAndFiltersAndListensForNotesOnce()
        {
            Host.Start();
            var header = CompanionAppConfig.Instance.CreateDisruptionPageHeaderView();
            // The default header is built from four children: the notifications grid, the filter
            // headline and two further views. It takes the app's PrimaryColor resource as
            // background.
            Assert.Equal(Application.Current.Resources["PrimaryColor"], header.BackgroundColor);
            var notifications = (Grid)header.Children[0];
            Assert.Equal(I18n.Get("Title_PushNotificationPage"), ((ClickableLabel)notifications.Children.Single()).Label.Text);
            Assert.Equal(I18n.Get("mot_filter_headline"), ((Label)header.Children[1]).Text);
            Assert.Equal(4, header.Children.Count);
            ((TapGestureRecognizer)notifications.GestureRecognizers.Single()).SendTapped(notifications);
            Assert.IsType<NotificationPage>(Application.Current.MainPage.Navigation.NavigationStack.Last());

            // The private Init is run once more by reflection. Assert.Single then requires the
            // header to appear exactly once among the OnNotesRefreshed listeners, so a repeated
            // Init must not add a second subscription.
            typeof(DisruptionPageHeaderView).GetMethod("Init", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(header, null);
            var refreshed = (EventHandler)typeof(AddInfoManager).GetField(nameof(AddInfoManager.OnNotesRefreshed), BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AddInfoManager.Instance);
            Assert.Single(refreshed.GetInvocationList(), listener => listener.Target == header);

            var extraFilter = new Label();
            // Provider choice and an extra filter raise the child count to six. The extra filter
            // goes at index 2 and the provider filter view, bound to its own view model, at index
            // 3.
            AppConfig.Init(new Flagged(providerChoice: true, additionalFilter: () => extraFilter));
            header = CompanionAppConfig.Instance.CreateDisruptionPageHeaderView();
            Assert.Equal(6, header.Children.Count);
            Assert.Same(extraFilter, header.Children[2]);
            Assert.IsType<DisruptionProviderFilterViewModel>(((DisruptionProviderFilterView)header.Children[3]).BindingContext);
        }
    }
}
