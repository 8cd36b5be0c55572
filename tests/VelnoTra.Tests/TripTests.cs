/*
 * Tests the trip search controller against the test trip server: request parameters, saving the
 * last trip, refusing searches, wait cancellation, and the error assistant. Started resets the app
 * and the date setting, creates the controller, and connects a Listener that records each
 * MentzCommand it triggers. The tests read server requests through Host.TripServer. Some tests
 * replace HttpRequest.Handler with a TripAnswer, which either answers a request itself or passes
 * it on to that server. Commands and results can arrive on other threads, so the tests wait for
 * conditions or commands through Host.WaitFor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Com.Evletro.Common.Commands;
using Com.Evletro.Common.Controller;
using Com.Evletro.Common.Efa.Basic;
using Com.Evletro.Common.Http;
using Com.Evletro.Common.I18n;
using Com.Evletro.Common.Page;
using Com.Evletro.Common.Profile;
using Com.Evletro.Common.Views;
using Com.Evletro.Companion.Controller.Page;
using Com.Evletro.Companion.Template;
using Com.Evletro.Companion.Template.Page;
using Xamarin.Forms;
using Xunit;

namespace VelnoTra.Tests
{
    public class TripTests
    {
        /// <summary>
        /// Records every command the controller triggers. The list is locked because commands can
        /// be triggered from threads other than the test's.
        /// </summary>
        class Listener : ICommandListener
        {
            readonly List<MentzCommand> _received = new List<MentzCommand>();
            public void OnCommandTriggered(object sender, MentzCommand command) { lock (_received) _received.Add(command); }
            /// <summary>
            /// Returns a new list of actions taken under the lock, so callers can search it while
            /// more commands arrive.
            /// </summary>
            public List<MentzCommandAction> Actions { get { lock (_received) return _received.Select(c => c.Action).ToList(); } }
            /// <summary>
            /// Waits until a command with the given action has arrived, then returns the newest
            /// one, so repeated actions yield the latest parameters.
            /// </summary>
            public MentzCommand WaitFor(MentzCommandAction action)
            {
                Host.WaitFor(() => Actions.Contains(action));
                lock (_received) return _received.Last(c => c.Action == action);
            }
        }

        // answers a trip request itself, or hands it on to the trip server
        class TripAnswer : DelegatingHandler
        {
            readonly Func<HttpRequestMessage, HttpResponseMessage> _answer;
            /// <summary>
            /// Host.TripServer is the inner handler, so base.SendAsync forwards to it.
            /// </summary>
            public TripAnswer(Func<HttpRequestMessage, HttpResponseMessage> answer) : base(Host.TripServer) { _answer = answer; }
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                var answer = _answer(request);
                // A null answer means the request goes on to the trip server unchanged. An
                // exception thrown by _answer escapes SendAsync directly.
                return answer == null ? base.SendAsync(request, cancellationToken) : Task.FromResult(answer);
            }
        }

        /// <summary>
        /// Every stop shares CoordY 5700000, so stops differ only in X. Dortmund and Bochum are
        /// 15000 apart; the stop at 390050 is only 50 from Dortmund.
        /// </summary>
        static Odv Stop(string id, string name, double x) => new Odv { Id = id, Name = name, Type = "stop", CoordX = x, CoordY = 5700000 };

        static readonly Odv Dortmund = Stop("20050000", "Dortmund, Hbf", 390000);
        static readonly Odv Bochum = Stop("20040000", "Bochum, Hbf", 375000);
        static readonly Odv Essen = Stop("20009289", "Essen, Hbf", 362000);

        /// <summary>
        /// The listener is connected before the ODV selection is set, so every command after setup
        /// is recorded.
        /// </summary>
        static (TripPageController Controller, Listener Listener) Started(Odv origin, Odv destination, List<Via> vias = null)
        {
            Host.Start();
            // Clearing the stored date setting makes a search use the current time, sent as time
            // "-1" (see the current-position test).
            GlobalDataManager.Instance.SetGlobalValue("DateTimeSetting", null);
            var controller = CompanionAppConfig.Instance.CreateTripPageController();
            var listener = new Listener();
            controller.ControllerListener = listener;
            controller.SetOdvSelection(origin, destination, vias);
            return (controller, listener);
        }

        /// <summary>
        /// The number of requests the trip server has received since the last start.
        /// </summary>
        static int Asked => Host.TripServer.Requests.Count;

        [Fact]
        public void SearchAsksTheCategoriesAtTheChosenTimeAndSavesTheLastTrip()
        {
            var (controller, listener) = Started(Dortmund, Bochum, new List<Via> { new Via { Point = Essen } });
            var chosen = new DateTimeSetting { IsDepart = false, Date = DateTime.Today.AddDays(1), Time = TimeSpan.FromHours(8) };
            // Arrival at 08:00 tomorrow; IsDepart false is expected to become arrival "1" in the
            // query.
            GlobalDataManager.Instance.SetGlobalValue("DateTimeSetting", chosen);

            controller.RequestTrips();

            // REQUEST_TRIPS must be the first command, triggered before any result.
            Assert.Equal(MentzCommandAction.REQUEST_TRIPS, listener.Actions.First());
            Host.WaitFor(() => controller.TripCategoryControllers[0].Trips.Count == 1);
            var (path, query) = Host.TripServer.Requests.Single();
            Assert.Equal("/standard/XML_TRIP_REQUEST2", path);
            // The time is sent as milliseconds since DateTime ticks zero. For tomorrow at 08:00
            // that is tomorrow's ticks plus 288,000,000,000 ticks, divided by 10,000: tomorrow's
            // milliseconds plus 28,800,000.
            Assert.Equal(((DateTime.Today.AddDays(1).Ticks + TimeSpan.FromHours(8).Ticks) / TimeSpan.TicksPerMillisecond).ToString(), query["time"].Single());
            Assert.Equal(("1", "20009289"), (query["arrival"].Single(), query["via"].Single()));
            // The first trip departs 07:30 tomorrow, half an hour before the chosen arrival.
            Assert.Equal(DateTime.Today.AddDays(1).AddHours(7.5), controller.TripCategoryControllers[0].Trips[0].Departure);
            // The last trip is saved after the results arrive, so the test waits for it
            // separately.
            Host.WaitFor(() => ProfileManager.Instance.LastTrip != null);
            var last = ProfileManager.Instance.LastTrip;
            Assert.Equal(("20050000", "20040000", "20009289"), (last.Origin.Id, last.Destination.Id, last.Vias.Single().Point.Id));
            Assert.False(DefaultPageController.IsPleaseWaitShown);

            ProfileManager.Instance.SetSetting("useBikeSharing", "true");
            controller.RequestTrips();
            // One earlier request plus two for this search: with bike sharing on, the search asks
            // both the standard and the multimodal path. Skipping the first request and sorting
            // makes the order of the two irrelevant.
            Host.WaitFor(() => Asked == 3);
            Assert.Equal(new[] { "/multimodal/XML_TRIP_REQUEST2", "/standard/XML_TRIP_REQUEST2" }, Host.TripServer.Requests.Skip(1).Select(r => r.Path).OrderBy(p => p));
        }

        [Fact]
        public void BikeSettingsGoIntoThePublicTransportRequestAndBikeSharingIntoTheMultimodalOne()
        {
            var (controller, _) = Started(Dortmund, Bochum);
            // Bike settings are set before the search; bike sharing adds the multimodal request.
            foreach (var (key, value) in new[] { ("calcBicycleMacro", "1"), ("std3_bikeSettings", "takealong"), ("cycleSpeed", "15"), ("maxTimeBicycle", "20"), ("useBikeSharing", "true") })
            {
                ProfileManager.Instance.SetSetting(key, value);
            }

            controller.RequestTrips();

            Host.WaitFor(() => controller.TripCategoryControllers.All(c => c.Trips.Count == 1));
            var query = Host.TripServer.Requests.ToDictionary(r => r.Path, r => r.Query);
            var standard = query["/standard/XML_TRIP_REQUEST2"];
            // calcBicycleMacro "1" is sent as "on", and the takealong setting also turns on
            // itdLPxx_bikeTakeAlongActive.
            Assert.Equal(new[] { "on", "takealong", "true", "15", "20" }, new[] { "calcBicycleMacro", "std3_bikeSettings", "itdLPxx_bikeTakeAlongActive", "cycleSpeed", "maxTimeBicycle" }.Select(k => standard[k].Single()));
            var multimodal = query["/multimodal/XML_TRIP_REQUEST2"];
            // The multimodal request carries exactly three msMacro_ keys, in this order.
            Assert.Equal(new[] { "msMacro_nextbike", "msMacro_stadtmobil", "msMacro_tier" }, multimodal.Select(p => p.Key).Where(k => k.StartsWith("msMacro_")));
            // None of the bike sharing keys may reach the standard request, and no bike setting
            // may reach the multimodal one. The test relies on the query indexer giving an empty
            // sequence for a missing key, so one Assert.Empty covers all three.
            Assert.Empty(standard.Where(p => p.Key.StartsWith("msMacro_")).Select(p => p.Key).Concat(multimodal["calcBicycleMacro"]).Concat(multimodal["cycleSpeed"]));
        }

        [Fact]
        public void LastTripIsSavedOnlyForPlainSearches()
        {
            // A current position has an empty Id and carries only coordinates.
            var position = new Odv { Id = "", Name = "Mein Standort", Type = "current_position", CoordX = 391000, CoordY = 5701000 };
            var (controller, _) = Started(position, Bochum);
            controller.RequestTrips();
            Host.WaitFor(() => ProfileManager.Instance.LastTrip != null);
            Host.WaitFor(() => Asked == 1);
            // No date setting was chosen, so the time is sent as "-1".
            Assert.Equal("-1", Host.TripServer.Requests.Single().Query["time"].Single());
            // The saved origin has its coordinates set to -1, while the position object passed in
            // keeps its X.
            Assert.Equal((-1.0, -1.0, 391000.0), (ProfileManager.Instance.LastTrip.Origin.CoordX, ProfileManager.Instance.LastTrip.Origin.CoordY, position.CoordX));

            var tagged = Stop("20050001", "Dortmund, Stadtgarten", 391500);
            tagged.Tags.Add("DONT_SAVE_IN_PROFILE");
            var scooter = new Odv { Id = "s1", Name = "E-Scooter", Type = "coord", CoordX = 390500, CoordY = 5700500, CoordInfoDetail = new CoordInfoDetail { Type = "FREEFLOATER" } };
            // Each search below must not be saved: a tagged via, a tagged origin, a free-floater
            // coordinate origin, and a trip already stored as a favourite.
            var searches = new List<Func<(TripPageController, Listener)>>
            {
                () => Started(Dortmund, Bochum, new List<Via> { new Via { Point = tagged } }),
                () => Started(tagged, Bochum),
                () => Started(scooter, Bochum),
                () =>
                {
                    var started = Started(Dortmund, Bochum);
                    // The favourite is added after Started, because Started calls Host.Start
                    // first.
                    ProfileManager.Instance.AddFavouriteTrip(new FavouriteConnection(Dortmund, Bochum, null));
                    return started;
                },
            };
            foreach (var search in searches)
            {
                var (unsaved, _) = search();
                unsaved.RequestTrips();
                Host.WaitFor(() => unsaved.TripCategoryControllers[0].Trips.Count == 1);
                // The last trip saved earlier in this test must be cleared by each Started call,
                // otherwise this check would pass or fail regardless of the search.
                Assert.Null(ProfileManager.Instance.LastTrip);
            }
        }

        [Fact]
        public void SearchIsRefusedForIdenticalOrMissingPointsAndPleaseWaitCancelAbortsAndPopsTheTripPage()
        {
            // refused searches ask nothing and leave no wait indicator
            var (controller, listener) = Started(Dortmund, Stop("20050000", "Dortmund, Hbf (Nord)", 390000));
            controller.RequestTrips();
            Assert.False(DefaultPageController.IsPleaseWaitShown);
            // A missing origin is refused as well.
            controller.SetOdvSelection(null, Bochum, null);
            controller.RequestTrips();
            Assert.False(DefaultPageController.IsPleaseWaitShown);

            var log = new StringWriter();
            var trace = new TextWriterTraceListener(log);
            Trace.Listeners.Add(trace);
            // A via equal to the destination is refused; the reason is written to Trace, which is
            // captured here.
            controller.SetOdvSelection(Dortmund, Bochum, new List<Via> { new Via { Point = Bochum } });
            controller.RequestTrips();
            Trace.Listeners.Remove(trace);
            trace.Flush();
            Assert.Contains(I18n.Get("Error_OriginAndDestinationAndViaIdentical"), log.ToString());
            Assert.False(DefaultPageController.IsPleaseWaitShown);
            // None of the three refused searches reached the server.
            Assert.Equal(0, Asked);

            // the server holds the search; the user cancels the wait: the trip page goes, the page below it stays
            var asked = new ManualResetEventSlim();
            var release = new ManualResetEventSlim();
            // The handler signals that the request arrived, then blocks on release. It returns
            // null, so the held request goes on to the trip server once released.
            HttpRequest.Handler = new TripAnswer(request => { asked.Set(); release.Wait(); return null; });
            var search = new ContentPage();
            // Two pages are pushed; the upper one is the page that cancelling must pop.
            Application.Current.MainPage.Navigation.PushAsync(search);
            Application.Current.MainPage.Navigation.PushAsync(new ContentPage());
            controller.SetOdvSelection(Dortmund, Bochum, null);
            controller.RequestTrips();
            // Waits for the request to reach the server; the boolean is false if ten seconds pass
            // first.
            Assert.True(asked.Wait(TimeSpan.FromSeconds(10)));
            Assert.True(DefaultPageController.IsPleaseWaitShown);
            DefaultPageController.CancelPleaseWait();
            // Cancelling the wait must pop only the top page and leave the page below it.
            Assert.Same(search, Application.Current.MainPage.Navigation.NavigationStack.Last());
            // Unblocks the held request so the handler thread can finish.
            release.Set();
        }

        /// <summary>
        /// Waits for the error assistant command and reads its parameters.
        /// </summary>
        static ErrorAssistantParameters ErrorAssistant(Listener listener) =>
            (ErrorAssistantParameters)listener.WaitFor(MentzCommandAction.SHOW_ERROR_ASSISTANT).Parameters[MentzCommandParameter.ERRORASSISTANTPARAMETER];

        [Fact]
        public void NoTripsOffersToRetryWithoutTheFirstCategorysRestriction()
        {
            // Each restriction comes with the retry label and description key the assistant must
            // show when the restricted search finds no trips.
            var restrictions = new (Action<TripCategoryController> Restrict, string Label, string Description)[]
            {
                (c => c.Options.ExcludedMOTs.Add(5), "RetryWithAllMOTs", "Error_NoTrips_MOTsRestrictedDescription"),
                (c => c.Options.MobilityRestrictions.Add("noSolidStairs"), "RetryWithoutMobilityRestrictions", "Error_NoTrips_MobilityRestrictionsDescription"),
                (c => c.Options.MaxWalkMinutes = 5, "RetryWithLongerWalk", "Error_NoTrips_ShortWalkDurationDescription"),
            };
            foreach (var (restrict, label, description) in restrictions)
            {
                var (controller, listener) = Started(Dortmund, Bochum);
                // The restriction is set only on the first category.
                restrict(controller.TripCategoryControllers[0]);
                controller.RequestTrips();

                var assistant = ErrorAssistant(listener);
                Assert.Equal((I18n.Get("Error_NoTrips_Header"), I18n.Get(description)), (assistant.Header, assistant.Description));
                // Retry comes first, then the option to retry without the restriction.
                Assert.Equal(new[] { I18n.Get("Retry"), I18n.Get(label) }, assistant.ActionLabels);
                Assert.Contains(MentzCommandAction.HIDE_SNACKBAR, listener.Actions);

                // Action 1 retries without the restriction, so the search must then find a trip.
                assistant.Actions[1]();
                Host.WaitFor(() => controller.TripCategoryControllers[0].Trips.Count == 1);
            }
        }

        [Fact]
        public void RequestErrorsShowTheirErrorAssistant()
        {
            // a search that found trips first, so a last result is stored
            var (controller, listener) = Started(Dortmund, Bochum);
            controller.RequestTrips();
            Host.WaitFor(() => controller.TripCategoryControllers[0].Trips.Count == 1);
            // A copy of the found trips, compared below with the list shown after the error.
            var lastTrips = controller.TripCategoryControllers[0].Trips.ToList();

            // Every later request now throws, as it would offline.
            HttpRequest.Handler = new TripAnswer(request => throw new HttpRequestException("offline"));
            controller.RequestTrips();
            var assistant = ErrorAssistant(listener);
            Assert.Equal(I18n.Get("Error_NoConnectionToServer_Header"), assistant.Header);
            // "ShowLastResult" is offered because a result from the search above is stored.
            Assert.Equal(new[] { I18n.Get("Retry"), I18n.Get("ShowLastResult") }, assistant.ActionLabels);
            assistant.Actions[1]();
            Assert.Equal(lastTrips, controller.TripCategoryControllers[0].Trips);
            // Retry runs the search again, which fails again and raises a second assistant.
            assistant.Actions[0]();
            Host.WaitFor(() => listener.Actions.Count(a => a == MentzCommandAction.SHOW_ERROR_ASSISTANT) == 2);

            // Errors with no stored result offer only Retry. A 200 answer whose body is no trip
            // result shows the no-trips header.
            var plainErrors = new (HttpStatusCode Status, string Body, string Header)[]
            {
                (HttpStatusCode.BadRequest, "", "Error_Http4xx_Header"),
                (HttpStatusCode.ServiceUnavailable, "", "Error_Http5xx_Header"),
                (HttpStatusCode.OK, "Wartungsarbeiten", "Error_NoTrips_Header"),
            };
            foreach (var (status, body, header) in plainErrors)
            {
                (controller, listener) = Started(Dortmund, Bochum);
                HttpRequest.Handler = new TripAnswer(request => new HttpResponseMessage(status) { Content = new StringContent(body) });
                controller.RequestTrips();
                assistant = ErrorAssistant(listener);
                Assert.Equal(I18n.Get(header), assistant.Header);
                Assert.Equal(new[] { I18n.Get("Retry") }, assistant.ActionLabels);
            }

            (controller, listener) = Started(new Odv { Id = "", Name = "?", Type = "stop" }, Bochum);
            controller.RequestTrips();
            Assert.Equal(I18n.Get("Error_Http4xx_Header"), ErrorAssistant(listener).Header);

            (controller, listener) = Started(Dortmund, Stop("20050001", "Dortmund, Königswall", 390050));
            controller.RequestTrips();
            // Points only 50 apart get a message of their own as the header.
            Assert.Equal("Start und Ziel liegen zu nah beieinander.", ErrorAssistant(listener).Header);

            (controller, listener) = Started(Dortmund, Bochum);
            // A date three years ahead is expected to be rejected as an invalid date.
            controller.CurrentDateTimeSetting = new DateTimeSetting { Date = DateTime.Today.AddYears(3), Time = TimeSpan.FromHours(9) };
            controller.RequestTrips();
            assistant = ErrorAssistant(listener);
            // The assistant stays open on click, and its only action opens the departure date
            // picker.
            Assert.True(assistant.DontHideErrorAssistantOnClick);
            Assert.Equal((I18n.Get("Error_NoTrips_Header"), I18n.Get("Error_InvalidDate_Description"), I18n.Get("InvalidDate_GoToDatePicker")), (assistant.Header, assistant.Description, assistant.ActionLabels.Single()));
            assistant.Actions.Single()();
            Assert.Equal(DateTimePickerPage.Purpose.SET_MANUALY_DEPART, ((DateTimePickerPage)Application.Current.MainPage.Navigation.NavigationStack.Last()).PagePurpose);
        }

        [Fact]
        public void FailedAlternativeAfterResultsShowsTheStillCalculatingSnackbar()
        {
            var (controller, listener) = Started(Dortmund, Bochum);
            ProfileManager.Instance.SetSetting("useBikeSharing", "true");
            // Only the multimodal request is held. It is answered with 503 once the standard
            // results have arrived.
            HttpRequest.Handler = new TripAnswer(request =>
            {
                if (!request.RequestUri.AbsolutePath.StartsWith("/multimodal/")) return null;
                // the alternative fails after the public transport results are in
                Host.WaitFor(() => controller.TripCategoryControllers[0].Trips.Count > 0);
                return new HttpResponseMessage(HttpStatusCode.ServiceUnavailable);
            });

            controller.RequestTrips();

            var snackbar = listener.WaitFor(MentzCommandAction.SHOW_SNACKBAR);
            Assert.Equal(I18n.Get("TripCalculation_StillCalculatingAlternatives"), snackbar.Parameters[MentzCommandParameter.MESSAGE]);
            Assert.Equal(MentzSnackbar.SnackbarDuration.LONG, snackbar.Parameters[MentzCommandParameter.DURATION]);
            // A failed alternative after results shows only the long snackbar: no wait indicator
            // and no error assistant.
            Assert.False(DefaultPageController.IsPleaseWaitShown);
            Assert.DoesNotContain(MentzCommandAction.SHOW_ERROR_ASSISTANT, listener.Actions);
        }
    }
}
