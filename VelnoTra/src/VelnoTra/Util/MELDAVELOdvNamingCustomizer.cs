/*
 * Builds display names for locations and treats mode-sharing points specially. A STATION uses its
 * own name. Any other type is named from the provider's name, when ModeSharingManager knows it,
 * followed by the vehicle id. GetFullNameForModeSharer builds the same text and, for non-stations,
 * adds the place name.
 */
using System;
using Com.Evletro.Common.Efa.Basic;
using Com.Evletro.Common.Util;
using Com.Evletro.Common.Provider;

namespace VelnoTra.Util
{
    public class MELDAVELOdvNamingCustomizer : OdvNamingCustomizer
    {
        /// <summary>
        /// Locations that are not mode sharers are passed to the base naming.
        /// </summary>
        public override string GetNameText(Odv odv)
        {
            if (odv.IsModeSharer())
            {
                if (odv.CoordInfoDetail.Type.Equals("STATION"))
                {
                    if (odv?.Name == null)
                    {
                        return String.Empty;
                    }
                    return odv.Name;
                }
                else
                {
                    string nameText = String.Empty;
                    // If the provider or its name is null, the result is just the vehicle id: for
                    // example "42" instead of "Bikes 42".
                    if (ModeSharingManager.Instance.GetProvider(odv.CoordInfoDetail.ProviderID)?.Name != null)
                    {
                        nameText += ModeSharingManager.Instance.GetProvider(odv.CoordInfoDetail.ProviderID)?.Name;
                        nameText += " ";
                    }
                    nameText += odv.CoordInfoDetail.Vehicle.Id;
                    return nameText;
                }
            }
            return base.GetNameText(odv);
        }

        /// <summary>
        /// Unlike GetNameText, this method does not check IsModeSharer, so it expects a mode-sharer
        /// location with CoordInfoDetail set. For example, provider "Bikes", vehicle "42" and place
        /// "Essen" give "Bikes 42, Essen".
        /// </summary>
        public override string GetFullNameForModeSharer(Odv odv)
        {
            if (odv.CoordInfoDetail.Type.Equals("STATION"))
            {
                if (odv?.Name == null)
                {
                    return String.Empty;
                }
                return odv.Name;
            }
            else
            {
                string fullNameText = String.Empty;
                if (ModeSharingManager.Instance.GetProvider(odv.CoordInfoDetail.ProviderID)?.Name != null)
                {
                    fullNameText += ModeSharingManager.Instance.GetProvider(odv.CoordInfoDetail.ProviderID)?.Name;
                    fullNameText += " ";
                }
                fullNameText += odv.CoordInfoDetail.Vehicle.Id;
                return fullNameText + ", " + odv.PlaceName;
            }
        }
    }
}
