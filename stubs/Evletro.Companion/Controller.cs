// Stand-in for the maker's framework Evletro.Companion (Com.Evletro.Companion.Controller.Page): the trip
// page's controller and its trip categories, asking a plain trip server.
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Evletro.Common.Commands;
using Com.Evletro.Common.Controller;
using Com.Evletro.Common.Efa.Basic;
using Com.Evletro.Common.Efa.Content;
using Com.Evletro.Common.Efa.Http.Trip;
using Com.Evletro.Common.Page;

namespace Com.Evletro.Companion.Controller.Page
{
    public class TripPageController : DefaultPageController
    {
        protected List<TripCategoryController> _tripCategoryControllerList = new List<TripCategoryController>();
        protected Dictionary<TripCategoryController, TripHelper.TripError> _tripCategoryRequestStates = new Dictionary<TripCategoryController, TripHelper.TripError>();
        protected bool _areAlternativesAutomaticallyCalculated;
        protected Odv _currentOrigin;
        protected Odv _currentDestination;
        protected List<Via> _currentVias;

        public DateTimeSetting CurrentDateTimeSetting { get; set; }
        public ICommandListener ControllerListener { get; set; }
        public string ExcludedLine { get; set; }

        public virtual void RequestTrips() { }

        protected virtual void TryToHandleTripError() { }

        protected bool AreTripResultsAvailable() => _tripCategoryControllerList.Any(c => c.Trips.Count > 0);

        protected bool DidAllTripRequestsFinishSuccessfully() => _tripCategoryRequestStates.Values.All(e => e == null);

        protected bool IsAtLeastOneRequestSuccessful() => _tripCategoryRequestStates.Values.Any(e => e == null);

        protected void ClearTripResults() => _tripCategoryControllerList.ForEach(c => c.Trips.Clear());

        protected Action ReRequestTrip() => RequestTrips;

        protected Action ReRequestTripWithAllMOTs() => () => { _tripCategoryControllerList.ForEach(c => c.ExcludedMOTs.Clear()); RequestTrips(); };

        protected Action ReRequestTripWithoutMobilityRestrictions() => () => { _tripCategoryControllerList.ForEach(c => c.MobilityRestrictions.Clear()); RequestTrips(); };

        protected Action ReRequestTripWithLongerWalks() => () => { _tripCategoryControllerList.ForEach(c => c.MaxWalkMinutes = null); RequestTrips(); };

        protected Action ShowLastCalculatedTrip() => () => _tripCategoryControllerList.ForEach(c => c.Trips.AddRange(c.LastResult ?? new List<Trip>()));

        protected bool IsLastResultStored(List<TripCategoryController> controllers) => controllers.Any(IsLastResultStored);

        protected bool IsLastResultStored(TripCategoryController controller) => controller.LastResult != null;

        protected string GetLastResultText() => Com.Evletro.Common.I18n.I18n.Get("ShowLastResult");
    }

    public class TripCategoryController
    {
        public bool ShouldCalculateAutomatically { get; set; }
        public EfaConfig Efa { get; set; } = new EfaConfig();
        public List<Trip> Trips { get; } = new List<Trip>();
        public List<Trip> LastResult { get; set; }
        public List<int> ExcludedMOTs { get; } = new List<int>();
        public List<string> MobilityRestrictions { get; } = new List<string>();
        public int? MaxWalkMinutes { get; set; }

        public bool AreMOTsExcluded() => ExcludedMOTs.Count > 0;
        public bool AreMobilityOptionsEnabled() => MobilityRestrictions.Count > 0;
        public bool IsShortWalkDurationSet() => MaxWalkMinutes != null;

        public void Abort() { }

        public void RequestTrips(Odv origin, Odv destination, List<Via> vias, long time, bool isArrivalTime, string excludedLine) { }
    }
}
