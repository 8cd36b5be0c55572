/*
 * Changes the handy-ticket purchase flow by overriding two base hooks, ShowProduct and
 * StartPurchaseProcess. Each hook looks only at the first ticket of a trip. If that ticket belongs
 * to a blocked traffic network, or to VRR with a tariff unit listed in _vrrSpecialTariffs, the
 * hook queues ShowSpecialErrorDialog on the UI thread and does not call the base. The dialog shows
 * a localised message and then hides the please-wait overlay. A trip that matches none of these
 * checks goes to the base class unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Xamarin.Forms;

using HandyTicketDE;
using Com.Evletro.Common.Util;
using Com.Evletro.Common.Efa.Basic;

namespace VelnoTra
{
    public class DSWHTDTicketingManager : HTDTicketingManager
    {
        /// <summary>
        /// Tariff units that block the purchase in IsFittingSpecialVRRCondition when the network is
        /// "vrr". Both the prefixed and the bare form of each unit are listed because Contains
        /// compares exact strings.
        /// </summary>
        List<String> _vrrSpecialTariffs = new List<String>{
            "S-2a", "2a", "S-3", "3", "S-4", "4", "S-5", "5"
        };
        /// <summary>
        /// Always passes true as the third base argument, so callers choose only the configurations
        /// and the test-system flag.
        /// </summary>
        public DSWHTDTicketingManager(List<HTDConfiguration> htdConfigs, bool useTestSystem = false) : base(htdConfigs, useTestSystem, true)
        {
        }
        /// <summary>
        /// Returns true without calling the base when the first ticket's network is one of those
        /// tested in IsSpecialErrorMessageTicket. The dialog is queued on the main thread and not
        /// awaited, so this method returns before the user dismisses it. A null trip goes to the
        /// base.
        /// </summary>
        public override bool ShowProduct(Com.Evletro.Common.Efa.Basic.Ticket ticket, Trip trip = null)
        {           
            if (IsSpecialErrorMessageTicket(trip)) {
                Device.BeginInvokeOnMainThread(async () => {
                    await ShowSpecialErrorDialog();
                });
                return true;
            }
            return base.ShowProduct(ticket, trip);
        }
        protected override void StartPurchaseProcess(Trip trip, string requestId, int kvp)
        {
            // The checks below read Tickets[0], so they run only when the trip has at least one
            // ticket. A trip with no tickets goes straight to the base purchase process.
            if (trip.Tickets.Count > 0) {
                // The VRR check runs first, then the NRW check. Either one ends the method without
                // starting the purchase.
                if (IsFittingSpecialVRRCondition(trip)) {    
               
                    Device.BeginInvokeOnMainThread(async () => {
                        await ShowSpecialErrorDialog();
                    });
                    return;
                }
                if (IsNRWTicket(trip)) {
                    Device.BeginInvokeOnMainThread(async () => {
                        await ShowSpecialErrorDialog();
                    });
                    return;
                }
            }
            base.StartPurchaseProcess(trip, requestId, kvp);
        }
        /// <summary>
        /// True only when the first ticket's TrafficNetworkId exactly matches one of the four
        /// lower-case ids. Unlike the NRW and VRR checks, this comparison is case-sensitive. A null
        /// trip or an empty ticket list gives false.
        /// </summary>
        bool IsSpecialErrorMessageTicket(Trip trip)
        {
            if (trip == null || trip.Tickets.Count == 0) {
                return false;
            }
            Ticket ticket = trip.Tickets[0];
            List<String> tnList = new List<String> { "wtb", "vgm", "vws", "owl"};
            if (tnList.Contains(ticket.TrafficNetworkId)) {
                return true;
            }
            return false;
        }
        async Task ShowSpecialErrorDialog()
        {
            // Awaiting DisplayAlert means HidePleaseWait runs only after the user has closed the
            // alert.
            await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("", Com.Evletro.Common.I18n.I18n.Get("HTD_SpecialErrorMessage"), Com.Evletro.Common.I18n.I18n.Get("Ok"));
            new Com.Evletro.Common.Page.DefaultPageController().HidePleaseWait();
        }
        /// <summary>
        /// Callers must make sure there is at least one ticket, because Tickets[0] is read without
        /// a check. The comparison ignores case, so "NRW" also matches.
        /// </summary>
        bool IsNRWTicket(Trip trip)
        {
            Ticket ticket = trip.Tickets[0];
            if ("nrw".Equals(ticket.TrafficNetworkId, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Both conditions must hold. For example, Units "S-3" on network "VRR" gives true, while
        /// "S-3" on another network, or "2" on VRR, gives false. Units are compared
        /// case-sensitively.
        /// </summary>
        bool IsFittingSpecialVRRCondition(Trip trip)
        {
            Ticket ticket = trip.Tickets[0];
            if (_vrrSpecialTariffs.Contains(ticket.Units) && "vrr".Equals(ticket.TrafficNetworkId, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Maps each unit from _vrrSpecialTariffs to an area name and treats the S- form and the
        /// bare form alike: "S-4" and "4" both give "PS4Regio". A null unit, or any unit not
        /// listed, gives an empty string.
        /// </summary>
        string DetermineArea(string units)
        {
            if (units == null)
            {
                return "";
            }
            switch (units)
            {
                case "S-2a":
                case "2a":
                    return "PS2aCityPlus";
                case "S-3":
                case "3":
                    return "PS3Regio";
                case "S-4":
                case "4":
                    return "PS4Regio";
                case "S-5":
                case "5":
                    return "PS5Regio";
                default:
                    return "";
            }
        }
    }
}
