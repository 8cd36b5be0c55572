using System;
using System.Collections.Generic;
using Com.Evletro.Common.Util;
using Com.Evletro.Common.Efa.Http.Trip;
using Com.Evletro.Common.Http;
using Com.Evletro.Common.I18n;

namespace VelnoTra.Util
{
	/// <summary>
	/// Builds extra trip parameters for bicycle routing and readable labels for changed bike
	/// settings.
	/// </summary>
	public class MELDAVELRequestCustomizer : RequestCustomizer
	{
		


		/**
         * Adds parameters relevant to bicycle routing, e.g. if bike usage is not allowed in selected transport types, do not set bike speed
         * @param request           request for which bicycle routing related parameters should be set
         * @return                  the additional trip parameters as string, or an empty string
         */
		public override string HandleCustomTripParameters(HttpRequest request)
		{
			Dictionary<string, List<string>> parameters = request.AdditionalParameters;
			string customParameterString = "";
			// Blocks after this one emit their bike parameters only when this is true, so
			// calcBicycleMacro must be handled first.
			bool isMacro = false;
			if (parameters.ContainsKey("calcBicycleMacro"))
			{
				// is bike available in general?
				if (parameters["calcBicycleMacro"][0].Equals("1") && !request.EfaConfig.IsMultimodal)
				{
					customParameterString = customParameterString + "calcBicycleMacro=on&";
					isMacro = true;
				}
				// Each recognised key is removed from the dictionary whether or not it was
				// emitted, and only its first value is read.
				parameters.Remove("calcBicycleMacro");
			}

			if (parameters.ContainsKey("std3_bikeSettings"))
			{
				// noPublicTransport is never emitted, and takealong also adds
				// itdLPxx_bikeTakeAlongActive=true.
				if(isMacro && !parameters["std3_bikeSettings"][0].Equals("noPublicTransport"))
				{
					customParameterString = customParameterString + "std3_bikeSettings=" + parameters["std3_bikeSettings"][0] + "&";
					if(parameters["std3_bikeSettings"][0].Equals("takealong"))
					{
						customParameterString = customParameterString + "itdLPxx_bikeTakeAlongActive=true&";
					}
				}
				parameters.Remove("std3_bikeSettings");
			}

			if (parameters.ContainsKey("cycleSpeed"))
			{
				// is bike selected as trasport type?
				if (isMacro)
				{
					customParameterString = customParameterString + "cycleSpeed=" + parameters["cycleSpeed"][0] + "&";
				}
				parameters.Remove("cycleSpeed");
			}

			if (parameters.ContainsKey("maxTimeBicycle"))
			{
				// is bike selected as trasport type?
				if (isMacro)
				{
					customParameterString = customParameterString + "maxTimeBicycle=" + parameters["maxTimeBicycle"][0] + "&";
				}
				parameters.Remove("maxTimeBicycle");
			}

			if (parameters.ContainsKey("useBikeSharing"))
			{
				if (request.EfaConfig != null && request.EfaConfig.IsMultimodal)
				{
					// Each macro is appended as "&msMacro_<name>=true".
					foreach (string macro in ModeSharingManager.Instance.GetEfaTripAdditionalParameters(true, true ,true, true))
					{
						customParameterString = customParameterString + "&msMacro_" + macro + "=true";
					}
				}
				parameters.Remove("useBikeSharing");
			}

			// Returns an empty string when no recognised key applies.
			return customParameterString;
		}


		/**
         * Generates the settings representation based on the set key value pair (returns custom one for cycle speed and maxTimeBicycle)
         * @param key       context/setting which was altered
         * @param value     descriptor/value of setting
         * @return          friendly string to describe the set setting
         */
		public override string GetChangedSettingAsString(string key, string value)
		{
			if (key.Equals("cycleSpeed"))
			{
				// Only 10, 15 and 20 get a speed label, and any other value falls through to the
				// base class.
				if (value.Equals("10"))
				{
					return I18n.Get("Settings_" + key) + ": " + I18n.Get("Settings_BikeSpeed_slow");
				}
				else if (value.Equals("15"))
				{
					return I18n.Get("Settings_" + key) + ": " + I18n.Get("Settings_BikeSpeed_normal");
				}
				else if (value.Equals("20"))
				{
					return I18n.Get("Settings_" + key) + ": " + I18n.Get("Settings_BikeSpeed_fast");
				}
			}
			else if (key.Equals("maxTimeBicycle"))
			{
				// For example, value "30" gives the localised setting name followed by ": 30 min".
				return I18n.Get("Settings_" + key) + ": " + value + " min";
			}
			else if (key.Equals("std3_bikeSettings"))
			{
				if (value.Equals("takealong"))
				{
					return I18n.Get("Settings_std3_bikeSettings") + ": " + I18n.Get("Settings_bikeTakeAlong");
				}
				else if (value.Equals("noPublicTransport"))
				{
					return I18n.Get("Settings_std3_bikeSettings") + ": " + I18n.Get("Settings_noPublicTransport");
				}
				else if (value.Equals("toFirstStop"))
				{
					return I18n.Get("Settings_std3_bikeSettings") + ": " + I18n.Get("Settings_bikeToFirstStop");
				}
				else if (value.Equals("fromLastStop"))
				{
					return I18n.Get("Settings_std3_bikeSettings") + ": " + I18n.Get("Settings_bikeFromLastStop");
				}
			}
			// Reached for other keys and for unmatched cycleSpeed or std3_bikeSettings values.
			return base.GetChangedSettingAsString(key, value);
		}
	}
}
