// Stand-in for the maker's framework Evletro.Companion (Com.Evletro.Companion.Controller.Page): the trip
// page's controller and its trip categories, each asking its EFA server for trips.
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Evletro.Common.Commands;
using Com.Evletro.Common.Controller;
using Com.Evletro.Common.Efa.Basic;
using Com.Evletro.Common.Efa.Content;
using Com.Evletro.Common.Efa.Http.Trip;
using Com.Evletro.Common.Http;
using Com.Evletro.Common.Page;
using Com.Evletro.Common.Profile;
using Com.Evletro.Companion.Template;

namespace Com.Evletro.Companion.Controller.Page
{
    // a tab of the trip page: its own EFA, calculated with every search or only on demand
    public class TripCategory
    {
        public EfaConfig Efa { get; set; }
        public bool ShouldCalculateAutomatically { get; set; }
    }

    public abstract class TripPageController : DefaultPageController
    {
        protected List<TripCategoryController> _tripCategoryControllerList;
        protected Dictionary<TripCategoryController, TripHelper.TripError> _tripCategoryRequestStates = new Dictionary<TripCategoryController, TripHelper.TripError>();
        protected bool _areAlternativesAutomaticallyCalculated;
        protected Odv _currentOrigin;
        protected Odv _currentDestination;
        protected List<Via> _currentVias;

        public TripPageController()
        {
            _tripCategoryControllerList = CompanionAppConfig.Instance.TripCategories.Select(c => new TripCategoryController(this, c)).ToList();
            _areAlternativesAutomaticallyCalculated = _tripCategoryControllerList.Any(c => c.Efa.IsMultimodal);
        }

        public IReadOnlyList<TripCategoryController> TripCategoryControllers => _tripCategoryControllerList;
        public DateTimeSetting CurrentDateTimeSetting { get; set; }
        public ICommandListener ControllerListener { get; set; }
        public string ExcludedLine { get; set; }

        // what the user chose on the trip page
        public void SetOdvSelection(Odv origin, Odv destination, List<Via> vias)
        {
            _currentOrigin = origin;
            _currentDestination = destination;
            _currentVias = vias;
        }

        public abstract void RequestTrips();

        protected abstract void TryToHandleTripError();

        // a category's request came back
        internal void OnTripRequestFinished(TripCategoryController controller, TripHelper.TripError error)
        {
            lock (_tripCategoryRequestStates)
            {
                _tripCategoryRequestStates[controller] = error;
                if (error != null || controller.Trips.Count == 0)
                {
                    TryToHandleTripError();
                }
                else
                {
                    HidePleaseWait();
                }
            }
        }

        protected bool AreTripResultsAvailable() => _tripCategoryControllerList.Any(c => c.Trips.Count > 0);

        protected bool DidAllTripRequestsFinishSuccessfully() => _tripCategoryRequestStates.Values.All(e => e == null);

        protected bool IsAtLeastOneRequestSuccessful() => _tripCategoryRequestStates.Values.Any(e => e == null);

        protected void ClearTripResults() => _tripCategoryControllerList.ForEach(c => c.Trips.Clear());

        protected Action ReRequestTrip() => RequestTrips;

        protected Action ReRequestTripWithAllMOTs() => () => { _tripCategoryControllerList.ForEach(c => c.Options.ExcludedMOTs.Clear()); RequestTrips(); };

        protected Action ReRequestTripWithoutMobilityRestrictions() => () => { _tripCategoryControllerList.ForEach(c => c.Options.MobilityRestrictions.Clear()); RequestTrips(); };

        protected Action ReRequestTripWithLongerWalks() => () => { _tripCategoryControllerList.ForEach(c => c.Options.MaxWalkMinutes = null); RequestTrips(); };

        protected Action ShowLastCalculatedTrip() => () => _tripCategoryControllerList.Where(IsLastResultStored).ToList().ForEach(c => c.Trips.AddRange(c.LastResult));

        protected bool IsLastResultStored(List<TripCategoryController> controllers) => controllers.Any(IsLastResultStored);

        protected bool IsLastResultStored(TripCategoryController controller) => controller.LastResult != null;

        protected string GetLastResultText() => Com.Evletro.Common.I18n.I18n.Get("ShowLastResult");
    }

    public class TripCategoryController : IHttpListener
    {
        readonly TripPageController _page;
        TripRequest _request;

        public TripCategoryController(TripPageController page, TripCategory category)
        {
            _page = page;
            Efa = category.Efa;
            ShouldCalculateAutomatically = category.ShouldCalculateAutomatically;
        }

        public bool ShouldCalculateAutomatically { get; }
        public EfaConfig Efa { get; }
        public TripRequestOptions Options { get; } = new TripRequestOptions();
        public List<Trip> Trips { get; } = new List<Trip>();

        // the trips of the last search that found any
        public List<Trip> LastResult { get; private set; }

        public bool AreMOTsExcluded() => Options.ExcludedMOTs.Count > 0;
        public bool AreMobilityOptionsEnabled() => Options.MobilityRestrictions.Count > 0;
        public bool IsShortWalkDurationSet() => Options.MaxWalkMinutes != null;

        public void Abort() => _request?.Abort();

        public void RequestTrips(Odv origin, Odv destination, List<Via> vias, long time, bool isArrivalTime, string excludedLine)
        {
            _request = new TripRequest(origin, destination, vias, time, isArrivalTime, excludedLine, Options) { EfaConfig = Efa, HttpListener = this };
            // the user's settings go along; the app's RequestCustomizer makes its EFA parameters from them
            foreach (var setting in ProfileManager.Instance.GetSettings())
            {
                _request.AdditionalParameters[setting.Key] = new List<string> { setting.Value };
            }
            _request.Request();
        }

        public void OnResponseReceived(HttpRequest request)
        {
            var tripRequest = (TripRequest)request;
            Trips.AddRange(tripRequest.Trips);
            if (tripRequest.Trips.Count > 0)
            {
                LastResult = new List<Trip>(tripRequest.Trips);
            }
            _page.OnTripRequestFinished(this, tripRequest.Error);
        }

        public void OnAborted(HttpRequest request)
        {
            _page.OnTripRequestFinished(this, new TripHelper.TripError { MentzHttpStatusCode = Enum.Parse<MentzCode>(request.MentzHttpStatusCode.ToString()) });
        }
    }
}
