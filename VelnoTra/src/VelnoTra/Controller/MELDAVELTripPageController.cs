/*
 * Adjusts the trip page controller so that trip calculation and its error handling depend on a
 * bike-sharing setting read from the profile. RequestTrips shows a cancellable wait indicator and
 * checks origin, destination and vias. It then works out the requested time on a background task,
 * starts each category controller's request and stores the trip as the last trip.
 * TryToHandleTripError reads the per-category request states, which RequestTrips clears before
 * each run. From them it hides the wait indicator or shows a snackbar, and picks the error
 * assistant to show, all through ControllerListener commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Com.Evletro.Common.Commands;
using Com.Evletro.Common.Controller;
using Com.Evletro.Common.Efa.Basic;
using Com.Evletro.Common.Efa.Content;
using Com.Evletro.Common.Efa.Http.Trip;
using Com.Evletro.Common.Http;
using Com.Evletro.Common.I18n;
using Com.Evletro.Common.Page;
using Com.Evletro.Common.Profile;
using Com.Evletro.Common.Util;
using Com.Evletro.Common.Views;
using Com.Evletro.Companion.Controller.Page;
using Com.Evletro.Companion.Template.Page;
using VelnoTra.Util;

namespace VelnoTra.Controller
{
	public class MELDAVELTripPageController : TripPageController
	{
		
		/**
        * Determines the behaviour of TripPageController when recalculating trips fails. 
        */
		protected override void TryToHandleTripError()
		{
			// Compares how many categories calculate automatically with how many request states
			// are recorded. If the counts differ (e.g. three automatic categories but two states),
			// the wait indicator is hidden only once results exist. If they match, it is hidden
			// and any snackbar is removed.
			if (_tripCategoryControllerList.Where(con => con.ShouldCalculateAutomatically).Count() != _tripCategoryRequestStates.Count)
			{
				if (AreTripResultsAvailable()) {
					HidePleaseWait();
					// The "still calculating alternatives" snackbar needs automatic alternatives
					// and a profile setting equal to the exact string "true". A missing setting or
					// any other value suppresses it.
					if (_areAlternativesAutomaticallyCalculated && "true".Equals (ProfileManager.Instance.GetSetting (MELDAVELKeys.EfaSettingsKeys.UseBikeSharing, null))) {
						var command = new MentzCommand (MentzCommandAction.SHOW_SNACKBAR);
						command.SetParameter (MentzCommandParameter.MESSAGE, I18n.Get ("TripCalculation_StillCalculatingAlternatives"));
						command.SetParameter (MentzCommandParameter.DURATION, MentzSnackbar.SnackbarDuration.LONG);
						if (ControllerListener != null) {
							ControllerListener.OnCommandTriggered (this, command);
						}
					}
				}
			}
			else
			{
				HidePleaseWait();
				var command = new MentzCommand(MentzCommandAction.HIDE_SNACKBAR);
				if (ControllerListener != null)
				{
					ControllerListener.OnCommandTriggered(this, command);
				}
			}

			var didAllRequestsFinishSuccessfully = DidAllTripRequestsFinishSuccessfully();

			if (didAllRequestsFinishSuccessfully && !AreTripResultsAvailable())
			{
				// if some trip categories have show_results_if_available=false and only such trip categories' requests have returned without error or trips, ErrorAssistant with NoTrips will be dropped and nothing should (=return too) happen
				if (_tripCategoryControllerList.Where(con => con.ShouldCalculateAutomatically).Count() == _tripCategoryRequestStates.Count) 
				{
					var errorAssistantParameters = new ErrorAssistantParameters
					{
						Header = I18n.Get("Error_NoTrips_Header"),
						Description = I18n.Get("Error_NoTrips_Description"),
						Actions = new List<Action>(),
						ActionLabels = new List<string>()
					};

					errorAssistantParameters.ActionLabels.Add(I18n.Get("Retry"));
					errorAssistantParameters.Actions.Add(ReRequestTrip());

					// Only the first category's settings choose the extra suggestion, and the
					// checks are ranked: excluded transport modes win over mobility options, which
					// win over a short walk duration. At most one extra action is added, and it
					// also replaces the description.
					if (_tripCategoryControllerList.Count > 0)
					{
						if (_tripCategoryControllerList[0].AreMOTsExcluded())
						{
							errorAssistantParameters.ActionLabels.Add(I18n.Get("RetryWithAllMOTs"));
							errorAssistantParameters.Actions.Add(ReRequestTripWithAllMOTs());
							errorAssistantParameters.Description = I18n.Get("Error_NoTrips_MOTsRestrictedDescription");
						}
						else if (_tripCategoryControllerList[0].AreMobilityOptionsEnabled())
						{
							errorAssistantParameters.ActionLabels.Add(I18n.Get("RetryWithoutMobilityRestrictions"));
							errorAssistantParameters.Actions.Add(ReRequestTripWithoutMobilityRestrictions());
							errorAssistantParameters.Description = I18n.Get("Error_NoTrips_MobilityRestrictionsDescription");
						}
						else if (_tripCategoryControllerList[0].IsShortWalkDurationSet())
						{
							errorAssistantParameters.ActionLabels.Add(I18n.Get("RetryWithLongerWalk"));
							errorAssistantParameters.Actions.Add(ReRequestTripWithLongerWalks());
							errorAssistantParameters.Description = I18n.Get("Error_NoTrips_ShortWalkDurationDescription");
						}
					}
					// Without a listener the built parameters are dropped and nothing is shown.
					if (ControllerListener != null)
					{
						var command = new MentzCommand(MentzCommandAction.SHOW_ERROR_ASSISTANT);
						command.SetParameter(MentzCommandParameter.ERRORASSISTANTPARAMETER, errorAssistantParameters);
						ControllerListener.OnCommandTriggered(this, command);
					}
				}
			}

			else if (didAllRequestsFinishSuccessfully || !IsAtLeastOneRequestSuccessful())
			{
				if (!didAllRequestsFinishSuccessfully)
				{
					TripHelper.TripError tripError = null;
					// Each non-null state overwrites the previous one, so the error used is the
					// last one in the dictionary's enumeration order. Null values are skipped.
					foreach (var keyValuePair in _tripCategoryRequestStates)
					{
						if (keyValuePair.Value != null){
							tripError = keyValuePair.Value;
						}
					}

					// If every state is null, no assistant is shown.
					if (tripError != null)
					{

						// Header and description start empty, so the final fallback case ends with
						// a header and no description.
						var errorAssistantParameters = new ErrorAssistantParameters
						{
							Header = "",
							Description = "",
							ActionLabels = new List<string>(),
							Actions = new List<Action>()
						};

						if (tripError.MentzHttpStatusCode == MentzCode.NO_CONNECTION)
						{
							errorAssistantParameters.ActionLabels = new List<string>();
							errorAssistantParameters.Actions = new List<Action>();
							errorAssistantParameters.Header = I18n.Get("Error_NoConnectionToServer_Header");
							errorAssistantParameters.Description = I18n.Get("Error_NoConnectionToServer_Description");
							errorAssistantParameters.ActionLabels.Add(I18n.Get("Retry"));
							errorAssistantParameters.Actions.Add(ReRequestTrip());

							// With no connection, a stored last result is looked up across all
							// categories. The HTTP error cases below offer it only when there is
							// exactly one category and it has a stored result.
							if (IsLastResultStored(_tripCategoryControllerList))
							{
								errorAssistantParameters.ActionLabels.Add(GetLastResultText());
								errorAssistantParameters.Actions.Add(ShowLastCalculatedTrip());
							}
						}
						else if (tripError.MentzHttpStatusCode == MentzCode.HTTP_4xx ||
								tripError.MentzHttpStatusCode == MentzCode.INVALID_PARAMETERS)
						{
							errorAssistantParameters.ActionLabels = new List<string>();
							errorAssistantParameters.Actions = new List<Action>();
							errorAssistantParameters.Header = I18n.Get("Error_Http4xx_Header");
							errorAssistantParameters.Description = I18n.Get("Error_Http4xx_Description");
							errorAssistantParameters.ActionLabels.Add(I18n.Get("Retry"));
							errorAssistantParameters.Actions.Add(ReRequestTrip());

							if (_tripCategoryControllerList.Count == 1 && IsLastResultStored(_tripCategoryControllerList[0]))
							{
								errorAssistantParameters.ActionLabels.Add(GetLastResultText());
								errorAssistantParameters.Actions.Add(ShowLastCalculatedTrip());
							}
						}
						else if (tripError.MentzHttpStatusCode == MentzCode.HTTP_5xx)
						{
							errorAssistantParameters.ActionLabels = new List<string>();
							errorAssistantParameters.Actions = new List<Action>();
							errorAssistantParameters.Header = I18n.Get("Error_Http5xx_Header");
							errorAssistantParameters.Description = I18n.Get("Error_Http5xx_Description");
							errorAssistantParameters.ActionLabels.Add(I18n.Get("Retry"));
							errorAssistantParameters.Actions.Add(ReRequestTrip());

							if (_tripCategoryControllerList.Count == 1 && IsLastResultStored(_tripCategoryControllerList[0]))
							{
								errorAssistantParameters.ActionLabels.Add(GetLastResultText());
								errorAssistantParameters.Actions.Add(ShowLastCalculatedTrip());
							}
						}
						else if (tripError.MentzHttpStatusCode == MentzCode.SERVER_RESPONSE_WITH_ERROR_MESSAGE)
						{
							// The server supplied its own assistant content, so the prepared
							// object is replaced wholesale, actions included, and no Retry is
							// added.
							errorAssistantParameters = tripError.ErrorAssistantParameters;
						}
						else if (tripError.MentzHttpStatusCode == MentzCode.INVALID_DATE)
						{
							// The assistant stays open after its button is tapped. Its only action
							// pushes the date-time picker for a manual departure time instead of
							// retrying.
							errorAssistantParameters.DontHideErrorAssistantOnClick = true;
							errorAssistantParameters.Header = I18n.Get("Error_NoTrips_Header");
							errorAssistantParameters.Description = I18n.Get("Error_InvalidDate_Description");
							errorAssistantParameters.Actions = new List<Action>();
							errorAssistantParameters.ActionLabels = new List<string>();
							var OpenDateTimePicker = new Action(async () => {
								await NavigationManager.Instance.PushAsync(new DateTimePickerPage(DateTimePickerPage.Purpose.SET_MANUALY_DEPART));
							});
							errorAssistantParameters.Actions.Add(OpenDateTimePicker);
							errorAssistantParameters.ActionLabels.Add(I18n.Get("InvalidDate_GoToDatePicker"));
						}
						else
						{
							errorAssistantParameters.ActionLabels = new List<string>();
							errorAssistantParameters.Actions = new List<Action>();
							errorAssistantParameters.Header = I18n.Get("Error_NoTrips_Header");
							errorAssistantParameters.ActionLabels.Add(I18n.Get("Retry"));
							errorAssistantParameters.Actions.Add(ReRequestTrip());
						}

						if (ControllerListener != null)
						{
							var command = new MentzCommand(MentzCommandAction.SHOW_ERROR_ASSISTANT);
							command.SetParameter(MentzCommandParameter.ERRORASSISTANTPARAMETER, errorAssistantParameters);
							ControllerListener.OnCommandTriggered(this, command);
						}
					}
				}
			}
		}

		/// <summary>
		/// The REQUEST_TRIPS command goes to the listener before any validation, so it is sent even
		/// when no request is started.
		/// </summary>
		public override void RequestTrips()
		{
			if (ControllerListener != null)
			{
				var command = new MentzCommand(MentzCommandAction.REQUEST_TRIPS);
				ControllerListener.OnCommandTriggered(this, command);
			}
			// Cancelling the wait indicator aborts every category controller, including ones never
			// started, and pops the current page.
			ShowPleaseWait((obj) => {
				foreach (var controller in _tripCategoryControllerList)
				{
					controller.Abort();
				}
				NavigationManager.Instance.PopAsync();
			});

			// Requests run only when both endpoints are set and differ when names are ignored.
			// Otherwise the wait indicator shown above is hidden at the end.
			if (_currentOrigin != null && _currentDestination != null && !_currentOrigin.EqualsIgnoreName(_currentDestination))
			{
				if (TripHelper.IsOdvSelectionViable(_currentOrigin, _currentDestination, _currentVias))
				{
					// Old results and request states are cleared before the task starts, so error
					// handling counts only states from this run.
					ClearTripResults();
					_tripCategoryRequestStates?.Clear();
					// The remaining work runs on a thread-pool task, so RequestTrips returns at
					// once. Any exception inside is logged and the wait indicator hidden, without
					// being rethrown.
					Task.Run(() =>
					{
						try{
							var isArrivalTime = false;
							long time = -1;

							// The date-time setting falls back to the global value. If none is
							// found, time stays -1 and the trip is requested as a departure.
							if (CurrentDateTimeSetting == null)
							{
								CurrentDateTimeSetting = (DateTimeSetting)GlobalDataManager.Instance.GetGlobalValue("DateTimeSetting");
							}

							if (CurrentDateTimeSetting != null)
							{
								isArrivalTime = !CurrentDateTimeSetting.IsDepart;
								if (CurrentDateTimeSetting.Date != null)
								{
									if (CurrentDateTimeSetting.Time != null)
									{
										// Date and Time ticks are added and converted at 10,000
										// ticks per millisecond. For example, a Time of 1 hour
										// adds 36,000,000,000 ticks, which is 3,600,000 ms. If
										// either Date or Time is missing, time stays -1.
										time = ((CurrentDateTimeSetting.Date?.Ticks + CurrentDateTimeSetting.Time?.Ticks) / TimeSpan.TicksPerMillisecond).Value;
									}
								}
							}

							foreach (var controller in _tripCategoryControllerList)
							{
								// Non-multimodal categories are requested only when set to
								// calculate automatically. Multimodal ones are requested only when
								// the bike-sharing setting is "true", whatever their automatic
								// flag. The two IsMultimodal checks exclude each other, so no
								// controller is requested twice.
								if (controller.ShouldCalculateAutomatically && !controller.Efa.IsMultimodal)
								{

									controller.RequestTrips(_currentOrigin, _currentDestination, _currentVias, time, isArrivalTime, ExcludedLine);
								}
									if (controller.Efa.IsMultimodal && "true".Equals(ProfileManager.Instance.GetSetting(MELDAVELKeys.EfaSettingsKeys.UseBikeSharing, null)))
								{
									controller.RequestTrips(_currentOrigin, _currentDestination, _currentVias, time, isArrivalTime, ExcludedLine);
								}
							}

							// A single via tagged DONT_SAVE_IN_PROFILE keeps the whole trip from
							// being stored as the last trip.
							var saveInProfile = true;
							if (_currentVias != null)
							{
								foreach (var via in _currentVias)
								{
									if (via.Point.HasTag("DONT_SAVE_IN_PROFILE"))
									{
										saveInProfile = false;
										break;
									}
								}
							}

							// The trip is stored as the last trip only if the endpoints differ,
							// none of origin, destination or vias carries the tag, and it is not
							// already a favourite.
							if (!_currentOrigin.EqualsIgnoreName(_currentDestination)
								&& !_currentOrigin.HasTag("DONT_SAVE_IN_PROFILE")
								&& !_currentDestination.HasTag("DONT_SAVE_IN_PROFILE")
								&& saveInProfile
								&& !ProfileManager.Instance.IsFavouriteTrip(new FavouriteConnection(_currentOrigin, _currentDestination, _currentVias)))
							{
								var theOriginToSave = _currentOrigin.Copy();
								// A current-position origin is saved with both coordinates set to
								// -1 rather than the position at request time.
								if(_currentOrigin.Type.Equals("current_position")){
									theOriginToSave.CoordX = -1;
									theOriginToSave.CoordY = -1;
								}

								string freeFloaterType = "FREEFLOATER";
								// Origins whose coordinate detail has type FREEFLOATER are never
								// saved as the last trip; an origin with no coordinate detail is
								// saved.
								if(theOriginToSave.CoordInfoDetail == null || !freeFloaterType.Equals (theOriginToSave.CoordInfoDetail.Type)){
									ProfileManager.Instance.UpdateLastTrip(theOriginToSave, _currentDestination, _currentVias);
								}
							}

						}
						catch (Exception e)
						{
							MentzLogger.d("Error in Request Trip Task in TripPageController: " + e.ToString());
							HidePleaseWait();
						}
					
					});
				}
				else if(_currentOrigin != null && _currentDestination != null && _currentOrigin.EqualsIgnoreName(_currentDestination)){
					MentzLogger.d(I18n.Get("Error_OriginAndDestinationIdentical"));
				}
				else if(_currentVias == null || _currentVias.Count == 0){
					HidePleaseWait();
					MentzLogger.d(I18n.Get("Error_OriginAndDestinationIdentical"));
				}
				else 
				{
					HidePleaseWait();
					MentzLogger.d(I18n.Get("Error_OriginAndDestinationAndViaIdentical"));
				}
			}
			else
			{
				HidePleaseWait();
			}
		}


	}
}
