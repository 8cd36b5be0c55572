/*
 * Binds the app's ticketing interface to the HandyTicket SDK singleton on Android, and is
 * registered with Xamarin.Forms' DependencyService together with ExternalApps. The Show methods
 * push pages through NavigationManager: most push a TicketPage whose bundle names an SDK screen,
 * while logs and favourites get their own pages. Purchases started here are recorded in a locked
 * list; this covers purchases by request ID, by ticket type, and from a tapped favourite. When the
 * SDK's PurchaseSucceeded event reports a Purchase the list contains, PurchaseSuccessEvent is
 * raised, and any other Purchase passes without it.
 */
using System;
using System.Collections.Generic;
using Com.Evletro.Common.Commands;
using Com.Evletro.Common.Config;
using Com.Evletro.Common.Page;
using Com.Evletro.Common.Util;
using HandyTicket;
using HandyTicketDE;
using HandyTicketDE.ViewModels;
using Xamarin.Forms;

[assembly: Dependency(typeof(VelnoTra.Droid.HTDTicketingManagerHelper))]
[assembly: Dependency(typeof(ExternalApps))]

namespace VelnoTra.Droid
{
    // the Android head's binding of the HandyTicket SDK: its screens open as pages of the app
    public class HTDTicketingManagerHelper : IHTDTicketingManagerHelper, ICommandListener
    {
        /// <summary>
        /// Written by the purchase calls and read from the SDK's success event, so every access
        /// locks on the list itself; entries are never removed.
        /// </summary>
        readonly List<Purchase> _purchases = new List<Purchase>();

        public HTDTicketingManagerHelper()
        {
            // Subscribed once per instance and never unsubscribed; with DependencyService's
            // default global instance, that is once per app run.
            HandyTicketSdk.Instance.PurchaseSucceeded += OnPurchaseSucceeded;
        }

        /// <summary>
        /// Carries no data, so listeners learn only that some purchase started through this class
        /// succeeded.
        /// </summary>
        public event EventHandler PurchaseSuccessEvent;

        public void InitHTDLib(HTDConfiguration activeConfiguration)
        {
            // Only Net, KVP, PV, AppID and SystemName are handed to the SDK, in that order.
            HandyTicketSdk.Instance.Init(activeConfiguration.Net, activeConfiguration.KVP, activeConfiguration.PV, activeConfiguration.AppID, activeConfiguration.SystemName);
        }

        public void StartPurchaseProcess(string requestID, int kvp, string pv = null, string start = null, string area = null, long validFrom = 0)
        {
            // The returned Purchase is recorded so that its later success raises
            // PurchaseSuccessEvent.
            Track(HandyTicketSdk.Instance.StartPurchase(requestID, kvp));
        }

        public void BuyTicketWithType(string ticketType)
        {
            Track(HandyTicketSdk.Instance.StartPurchaseOfType(ticketType));
        }

        /// <summary>
        /// Each of these pushes a new TicketPage, so opening the same screen twice stacks two
        /// pages.
        /// </summary>
        public void ShowProductList(HTDConfiguration activeConfiguration) => ShowScreen(Constants.Android.TicketShop);

        public void ShowSubscription(HTDConfiguration activeConfiguration) => ShowScreen(Constants.Android.Abonnement);

        public void ShowPurchasedTickets(HTDConfiguration activeConfiguration) => ShowScreen(Constants.Android.PurchasedTickets);

        public void ShowCouponPage(HTDConfiguration activeHTDConfiguration) => ShowScreen(Constants.Android.Coupons);

        public void ShowAccount(HTDConfiguration activeConfiguration) => ShowScreen(Constants.Android.Account);

        public void ShowMessages(HTDConfiguration activeConfiguration) => ShowScreen(Constants.Android.Messages);

        public void ShowLogs(HTDConfiguration activeConfiguration)
        {
            NavigationManager.Instance.PushAsync(new HTDLogPage());
        }

        public void ShowFavoriteTickets(HTDConfiguration activeConfiguration)
        {
            // The page is pushed first and filled afterwards, all on the calling thread, from the
            // SDK's current favourites.
            var page = new HTDFavouriteListPage();
            NavigationManager.Instance.PushAsync(page);
            foreach (var favourite in HandyTicketSdk.Instance.Favourites)
            {
                // Setting this object as listener routes a tap on the row back to
                // OnCommandTriggered.
                page.FavouriteTickets.Add(new HTDFavouriteTicketViewModel { ID = favourite.Id, TitleText = favourite.Title, SubtitleText = favourite.Subtitle, ViewModelListener = this });
            }
            // The please-wait is hidden only after the loop, so an empty list ends with the error
            // shown and no overlay.
            page.HidePleaseWait();
            if (page.FavouriteTickets.Count == 0)
            {
                page.ShowNoFavouritesError();
            }
        }

        // a favourite tapped in the list
        public void OnCommandTriggered(object sender, MentzCommand command)
        {
            // Other actions, and senders that are not favourite view models, are ignored.
            if (command.Action == MentzCommandAction.ITEM_SELECTED && sender is HTDFavouriteTicketViewModel favourite)
            {
                // The favourite is looked up again by ID in the SDK's list; if none matches,
                // List.Find yields null and that is what StartPurchase receives.
                Track(HandyTicketSdk.Instance.StartPurchase(HandyTicketSdk.Instance.Favourites.Find(f => f.Id == favourite.ID)));
            }
        }

        // the SDK handles no app links of its own in this app
        public IOpenUriHandler OpenUriHandler() => null;

        void ShowScreen(string key)
        {
            // The bundle holds the single entry "key", whose value is one of the Constants.Android
            // screen names.
            NavigationManager.Instance.PushAsync(new TicketPage(new MentzBundle(new Dictionary<string, object> { { "key", key } })));
        }

        void Track(Purchase purchase)
        {
            lock (_purchases)
            {
                _purchases.Add(purchase);
            }
        }

        void OnPurchaseSucceeded(object sender, Purchase purchase)
        {
            lock (_purchases)
            {
                // Contains uses the Purchase type's equality; a Purchase that stays in the list
                // raises the event again on every success reported for it.
                if (!_purchases.Contains(purchase))
                {
                    return;
                }
            }
            // Raised outside the lock, so handlers do not run while holding it.
            PurchaseSuccessEvent?.Invoke(this, EventArgs.Empty);
        }
    }
}
