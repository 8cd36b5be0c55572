using System;
using Com.Evletro.Common.Efa.Basic;
using Com.Evletro.Common.Util;
using Com.Evletro.Common.Provider;

namespace VelnoTra.Util
{
    public class MELDAVELOdvNamingCustomizer : OdvNamingCustomizer
    {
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
                    string nameSText = String.Empty;
                    if (ModeSharingManager.Instance.GetProvider(odv.CoordInfoDetail.ProviderID)?.Name != null)
                    {
                        nameSText += ModeSharingManager.Instance.GetProvider(odv.CoordInfoDetail.ProviderID)?.Name;
                        nameSText += " ";
                    }
                    nameSText += odv.CoordInfoDetail.Vehicle.Id;
                    return nameSText;
                }
            }
            return base.GetNameText(odv);
        }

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
                string fullNameSText = String.Empty;
                if (ModeSharingManager.Instance.GetProvider(odv.CoordInfoDetail.ProviderID)?.Name != null)
                {
                    fullNameSText += ModeSharingManager.Instance.GetProvider(odv.CoordInfoDetail.ProviderID)?.Name;
                    fullNameSText += " ";
                }
                fullNameSText += odv.CoordInfoDetail.Vehicle.Id;
                return fullNameSText + ", " + odv.PlaceName;
            }
        }
    }
}
