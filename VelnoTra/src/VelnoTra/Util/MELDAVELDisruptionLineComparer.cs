/*
 * Sorts DisruptionLineViewModel items by a rank taken from their mode-of-transport code. Lines
 * with equal rank are ordered by NaturalOrderComparerForLines on the line name.
 */
using System.Collections.Generic;

using Com.Evletro.Companion.ViewModels.Disruption;
using Com.Evletro.Common.Comparers;

namespace VelnoTra.Util
{
    class MELDAVELDisruptionLineComparer : IComparer<DisruptionLineViewModel>
    {

        /// <summary>
        /// A lower rank sorts first. For example, a tram (mot 4, rank 1) comes before a bus (mot 5,
        /// rank 2), and two buses fall through to the natural line-name comparison.
        /// </summary>
        public int Compare(DisruptionLineViewModel lhs, DisruptionLineViewModel rhs)
        {
            int lhsOrder = getIndexByMot(lhs.MotTypeOrCode);
            int rhsOrder = getIndexByMot(rhs.MotTypeOrCode);
            if (lhsOrder > rhsOrder)
            {
                return 1; 
            }
            else if (rhsOrder > lhsOrder)
            {
                return -1;
            }

            return new NaturalOrderComparerForLines().Compare(lhs.Line, rhs.Line);
        }

        /// <summary>
        /// Maps a mode code to a sort rank. Several unrelated codes share rank 4, and any code not
        /// listed gets 7, which places it last.
        /// </summary>
        private int getIndexByMot(int mot)
        {
            if (mot < 0) return 0; // barrierefreiheit line
            if (mot == 2 || mot == 3 || mot == 4) return 1; // ubahn, sbahn, tram
            if (mot == 5 || mot == 6 || mot == 7 || mot == 19) return 2; // bus bandwagon ruftbus hoppa 
            if (mot == 1) return 3; // regional
            if (mot == 0 || mot == 13 || mot == 14 || mot == 15 || mot == 16 || mot == 18) return 4; // international, aufzug, treppen, rolltreppe, rolltreppe
            if (mot == 10) return 5; // ferry
            if (mot == 8 || mot == 9 || mot == 11 || mot == 12 || mot == 17) return 4; //highspeed, air, ondemand, taxi, direttissima
            return 7; // nachtlinie + unknown
        }
    }
}
