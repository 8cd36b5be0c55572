/*
 * Overrides map icon sizing. Names containing "modesharer" or "parking" get 30x30. "map_stop", and
 * poi_hierarchy icons other than the three excluded nc variants, get 40x40. Everything else,
 * including a null name, gets 20x20.
 */
using System;
using Com.Evletro.Common.Util.Basic;
using Com.Evletro.Common.Util.Helpers;

namespace VelnoTra.Util {
    public class MELDAVELMentzMapIconHelper : Com.Evletro.Common.Maps.Basic.MentzMapIconHelper {
        public override Size SizeForIcon(string iconName) {
            if (iconName != null && (iconName.Contains("modesharer") || iconName.Contains("parking")))
            {
                return new Size(30, 30);
            } else if (iconName != null && (iconName.Equals("map_stop") || iconName.StartsWith("poi_hierarchy")) && !iconName.Equals("poi_hierarchy_nc") && !iconName.Equals("poi_hierarchy_ncb") && !iconName.Equals("poi_hierarchy_ncc"))
            {
                return new Size(40, 40);
            }
            return new Size(20, 20);
        }
    }
}
