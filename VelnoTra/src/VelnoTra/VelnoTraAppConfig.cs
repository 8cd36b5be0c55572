/*
 * Configures VelnoTra on top of CompanionAppConfig, with everything set in the constructor. The
 * constructor replaces the app's customizers and builds the ticketing manager from a single
 * HandyTicket configuration. It then sets one default setting, turns on ticket display in the trip
 * overview, and adds three sharing providers and two EFA trip categories. The two overrides supply
 * the app's own trip page controller and disruption page header, creating a new instance on each
 * call.
 */
using System.Collections.Generic;
using Com.Evletro.Common.Efa.Http.Trip;
using Com.Evletro.Common.Util;
using Com.Evletro.Companion.Controller.Page;
using Com.Evletro.Companion.Efa.Views.Disruption;
using Com.Evletro.Companion.Template;
using HandyTicketDE;
using VelnoTra.Controller;
using VelnoTra.Util;
using VelnoTra.Views;

namespace VelnoTra
{
    public class VelnoTraAppConfig : CompanionAppConfig
    {
        public VelnoTraAppConfig()
        {
            // Each customizer is a fresh instance owned by this config.
            TicketingCustomizer = new MELDAVELTicketingCustomizer();
            RequestCustomizer = new MELDAVELRequestCustomizer();
            OdvNamingCustomizer = new MELDAVELOdvNamingCustomizer();
            MapIconHelper = new MELDAVELMentzMapIconHelper();
            DisruptionLineComparer = new MELDAVELDisruptionLineComparer();
            DepartureResultPageFooter = new MELDAVELDepartureResultPageFooter();
            // The manager receives a list with exactly one configuration, the one built by
            // HandyTicketConfiguration.
            TicketingManager = new DSWHTDTicketingManager(new List<HTDConfiguration> { HandyTicketConfiguration() });

            // Default settings are stored as strings, so bike sharing starts off as the text
            // "false".
            DefaultSettings[MELDAVELKeys.EfaSettingsKeys.UseBikeSharing] = "false";

            // the trip overview shows its ticket: a VRR ticket as the shopping cart, another with fare and name
            TripView_ShowTicketView = true;
            TripView_ShowShoppingCartIcon = true;

            // sharing providers in the VRR area, by the EFA's provider ID, with their trip macros
            ModeSharingProviders.Add(new ModeSharingProvider { Id = "nextbike", Name = "metropolradruhr", Kind = "bike", Macro = "nextbike" });
            ModeSharingProviders.Add(new ModeSharingProvider { Id = "stadtmobil", Name = "Stadtmobil", Kind = "car", Macro = "stadtmobil" });
            ModeSharingProviders.Add(new ModeSharingProvider { Id = "tier", Name = "TIER", Kind = "scooter", Macro = "tier" });

            // public transport with every search; bike sharing as the multimodal alternative
            TripCategories.Add(new TripCategory { Efa = new EfaConfig { Url = "https://efa.vrr.de/standard/" }, ShouldCalculateAutomatically = true });
            // Only the standard category sets ShouldCalculateAutomatically; this multimodal one is
            // the only one marked IsMultimodal.
            TripCategories.Add(new TripCategory { Efa = new EfaConfig { Url = "https://efa.vrr.de/multimodal/", IsMultimodal = true } });
        }

        public override TripPageController CreateTripPageController() => new MELDAVELTripPageController();

        public override DisruptionPageHeaderView CreateDisruptionPageHeaderView() => new MELDAVELDisruptionPageHeaderView();

        /// <summary>
        /// Builds a new configuration on each call; it is called once, from the constructor. The
        /// top-level KVP 21 and PV 1 equal the first stop-ID entry's values. The two entries map
        /// stop-ID ranges 20050000–20059999 and 20018000–20018999 to a Net, KVP and PV each, with
        /// the second range naming KVP 14 and PV 2.
        /// </summary>
        static HTDConfiguration HandyTicketConfiguration()
        {
            return new HTDConfiguration
            {
                Net = "vrr",
                KVP = 21,
                PV = 1,
                AppID = "de.velnotra",
                SystemName = "VelnoTra",
                // VRR price levels as HandyTicket areas
                RegionConversionDict = new Dictionary<string, string> { { "A", "PSA" }, { "B", "PSB" }, { "C", "PSC" }, { "D", "PSD" } },
                // regional trains are sold by the rail operator
                KVPForMotDict = new Dictionary<int, int> { { 0, 80 }, { 1, 80 } },
                StopIDToKVPEntries = new List<HTDConfiguration.StopID2KVPEntry>
                {
                    new HTDConfiguration.StopID2KVPEntry { Net = "vrr", KVP = 21, PV = 1, FromStopID = 20050000, ToStopID = 20059999 },
                    new HTDConfiguration.StopID2KVPEntry { Net = "vrr", KVP = 14, PV = 2, FromStopID = 20018000, ToStopID = 20018999 },
                },
            };
        }
    }
}
