/*
 * Holds the settings for one ticketing network and works out which KVP and PV value applies to a
 * stop. GetKVPFor and GetPVFor scan the optional StopIDToKVPEntries ranges in list order. Each
 * returns the value of the first entry whose inclusive range holds the numeric stop ID, and
 * otherwise falls back to the top-level KVP or PV.
 */
using System;
using System.Collections.Generic;
using Com.Evletro.Common.Efa.Basic;
using Com.Evletro.Common.I18n;
using Com.Evletro.Common.Util;
using Xamarin.Forms;

namespace HandyTicketDE
{
    public class HTDConfiguration
    {

        public HTDFeatures Features { get; set; }

        /// <summary>
        /// Maps a ticket's category or units text to the value the purchase-ID request sends as
        /// gebiet; text with no key here is sent unchanged.
        /// </summary>
        public Dictionary<string, string> RegionConversionDict { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Keyed by means-of-transport code; a hit here wins over the stop-range lookup when the
        /// purchase-ID request picks its KVP.
        /// </summary>
        public Dictionary<int, int> KVPForMotDict { get; set; } = new Dictionary<int, int>();

        public int KVP { get; set; }
    
        public string Net { get; set; }

        public int PV { get; set; }

        public string AppID { get; set; }

        public string SystemName { get; set; }

        // optional
        public List<StopID2KVPEntry> StopIDToKVPEntries { private get; set; }

        public class StopID2KVPEntry
        {
            public string Net { get; set; }
            public int KVP { get; set; }
            public int PV { get; set; }
            public int FromStopID { get; set; }
            public int ToStopID { get; set; }
        }
        
        public class HTDFeatures
        {
            public bool UseAlternativeFlow { get; set; }

            public bool UseBiometrics { get; set; }
            
            public string AppleMerchantID { get; set; }
        }

        /// <summary>
        /// Example: with one entry 100..199 carrying KVP 7, stop "150" yields 7 and stop "250"
        /// yields KVP. Stop "A12" makes Int32.Parse throw, which is logged and also yields KVP.
        /// Where ranges overlap, the earlier entry wins.
        /// </summary>
        public int GetKVPFor(string stopID)
        {
            try
            {
                int stopIDToCheck = Int32.Parse(stopID);
                if (StopIDToKVPEntries != null)
                {
                    foreach (var entry in StopIDToKVPEntries)
                    {
                        if (entry.FromStopID <= stopIDToCheck && stopIDToCheck <= entry.ToStopID)
                        {
                            return entry.KVP;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MentzLogger.e(e);
            }
            MentzLogger.d("fallback to this configs kvp");
            return KVP;
        }

        public int GetPVFor(string stopID)
        {
            try
            {
                int stopIDToCheck = Int32.Parse(stopID);
                if (StopIDToKVPEntries != null)
                {
                    foreach (var entry in StopIDToKVPEntries)
                    {
                        if (entry.FromStopID <= stopIDToCheck && stopIDToCheck <= entry.ToStopID)
                        {
                            return entry.PV;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MentzLogger.e(e);
            }
            MentzLogger.d("fallback to this configs pv");
            return PV;
        }
    }
}
