/*
 * Drives HandyTicket purchases for a list of network configurations through a platform helper from
 * the DependencyService. The Show calls pass the active configuration, which starts as the first
 * in the list, to the helper. ShowProduct and ShowProductList first run the optional pre-purchase
 * alert, then either open the product list or send an HTDPurchaseIDRequest. This manager is that
 * request's listener, and on success it hands the returned request ID and KVP to the helper to
 * start the purchase.
 */
using Com.Evletro.Common.I18n;
using System.Collections.Generic;
using Com.Evletro.Common.Efa.Basic;
using Com.Evletro.Common.Http;
using Com.Evletro.Common.Page;
using Com.Evletro.Common.Ticketing;
using Com.Evletro.Common.Util;
using Xamarin.Forms;
using System;
using System.Linq;

namespace HandyTicketDE
{
    public class HTDTicketingManager : ITicketingManager, IHttpListener
    {
        protected IHTDTicketingManagerHelper _managerHelper;

        private List<HTDConfiguration> _htdConfigs;
        public HTDConfiguration ActiveHTDConfiguration { get; set; }
 
        private bool _useTestSystem;

        public event EventHandler PurchaseSuccessEvent;

        public IHTDPreTicketBuyAlert PreTicketBuyAlert { get; set;}

        private HTDPurchaseIDRequest _request;

        /// <summary>
        /// First throws on an empty list. With initHTDDirectly false, the helper is not initialized
        /// here and InitHTDLib has to be called separately.
        /// </summary>
        public HTDTicketingManager(List<HTDConfiguration> htdConfigs, bool useTestSystem = false, bool initHTDDirectly = true)
        {
            _htdConfigs = htdConfigs;
            _useTestSystem = useTestSystem;

            ActiveHTDConfiguration = htdConfigs.First();
            // NewInstance gives this manager its own helper. A null result is guarded only in
            // InitHTDLib; the other calls use the helper directly.
            _managerHelper = DependencyService.Get<IHTDTicketingManagerHelper>(DependencyFetchTarget.NewInstance);
            if (initHTDDirectly)
            {
                InitHTDLib();
            }
        }

        public void InitHTDLib()
        {
            if(_managerHelper != null)
            {
                _managerHelper.InitHTDLib(ActiveHTDConfiguration);
            }
        }

        public void ShowSubscription()
        {
            _managerHelper.ShowSubscription(ActiveHTDConfiguration);
        }
        public void ShowPurchasedTickets()
        {
            _managerHelper.ShowPurchasedTickets(ActiveHTDConfiguration);
        }
        public void ShowFavoriteTickets()
        {
            _managerHelper.ShowFavoriteTickets(ActiveHTDConfiguration);
        }
        public void ShowCouponPage()
        {
            _managerHelper.ShowCouponPage(ActiveHTDConfiguration);
        }
        public void ShowAccount()
        {
            _managerHelper.ShowAccount(ActiveHTDConfiguration);
        }
        public void ShowMessages()
        {
            _managerHelper.ShowMessages(ActiveHTDConfiguration);
        }

        public void ShowLogs()
        {
            _managerHelper.ShowLogs(ActiveHTDConfiguration);
        }

        /// <summary>
        /// Returns false without any dialog while a purchase-ID request is still active; true only
        /// means the flow was started.
        /// </summary>
        public virtual bool ShowProduct(Ticket ticket, Trip trip = null)
        {
            if (_request != null && _request.IsActive)
            {
                return false;
            }

            // a ticket without a trip has no purchase ID to ask for: it is bought in the shop of its network
            Action OnDialogDismissed = trip == null
                ? () => _managerHelper.ShowProductList(GetHTDConfiguration(ticket.TrafficNetworkId))
                : () => FireRequestIdRequest(trip);

            ShowPreTicketBuyAlert(OnDialogDismissed);

            return true;
        }

        /// <summary>
        /// Checked again because this runs after the dialog closes, by which time another request
        /// may have been started.
        /// </summary>
        private void FireRequestIdRequest(Trip trip)
        {
            if (_request != null && _request.IsActive)
            {
                return;
            }

            Ticket firstTicket = trip.Tickets[0];

            // An empty network ID is treated as none, so GetHTDConfiguration falls back to the
            // first configuration.
            string tn = null;

            if (!string.IsNullOrEmpty(firstTicket.TrafficNetworkId))
            {
                tn = firstTicket.TrafficNetworkId;
            }

            _request = new HTDPurchaseIDRequest(GetHTDConfiguration(tn), trip, this, _useTestSystem);

			_request.Start();
        }

        /// <summary>
        /// Returns the first configuration whose Net equals the given text; null or no match yields
        /// the first configuration in the list.
        /// </summary>
        private HTDConfiguration GetHTDConfiguration(string net)
        {
            if(net != null)
            {
                foreach(var config in _htdConfigs) 
                {
                    if(config.Net.Equals(net))
                    {
                        return config;
                    }
                }
            }
            return _htdConfigs.FirstOrDefault();

        }

        public void ShowProductList()
        {
            Action OnDialogDismissed = () => _managerHelper.ShowProductList(ActiveHTDConfiguration);

            ShowPreTicketBuyAlert(OnDialogDismissed);
        }

        /// <summary>
        /// Reports success at once without contacting anything; the trip and the failure handler
        /// are not used.
        /// </summary>
        public void SyncAvailableProducts(Trip trip, EventHandler OnProductsSynced = null, EventHandler OnProductsSyncFailed = null)
        {
            if (OnProductsSynced != null)
            {
                OnProductsSynced(this, new EventArgs());
            }
        }

        public IHTDTicketingManagerHelper TicketingManagerHelper()
        {
            return _managerHelper;
        }

        /// <summary>
        /// Hides the wait indicator, then shows the timeout alert on the main thread.
        /// </summary>
        public void OnAborted(HttpRequest request)
        {
            new DefaultPageController().HidePleaseWait();
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Application.Current.MainPage.DisplayAlert(I18n.Get("Information"),
                    I18n.Get("HandyTicket_Error_Timeout"),
                    I18n.Get("Ok"));
            });

        }

        public void OnContentUpdate (HttpRequest request, object newParsedObject) {}

        /// <summary>
        /// The cast assumes an HTDPurchaseIDRequest, the only request this class creates with
        /// itself as listener. KVP is the value chosen while the request body was built.
        /// </summary>
        public void OnResponseReceived(HttpRequest request)
        {
            HTDPurchaseIDRequest ticketingRequest = (HTDPurchaseIDRequest)request;
            new DefaultPageController().HidePleaseWait();
			
			StartPurchaseProcess(ticketingRequest.Trip, ticketingRequest.RequestId, ticketingRequest.KVP);
        }
        
        /// <summary>
        /// Virtual so subclasses can use the trip; this version passes only the request ID and KVP,
        /// with nulls and 0 for the rest.
        /// </summary>
        protected virtual void StartPurchaseProcess(Trip trip, string requestId, int kvp) {
            _managerHelper.StartPurchaseProcess(requestId, kvp, null, null, null, 0);
        }

        public virtual void BuyTicketWithType(string ticketType)
        {
            // Unsubscribing first stops repeated calls from attaching the handler more than once,
            // so each success is forwarded once.
            _managerHelper.PurchaseSuccessEvent -= OnPurchaseSuccess;
            _managerHelper.PurchaseSuccessEvent += OnPurchaseSuccess;
            _managerHelper.BuyTicketWithType(ticketType);
        }

        private void OnPurchaseSuccess(object sender, EventArgs e) => PurchaseSuccessEvent?.Invoke(sender, e);

        public IOpenUriHandler OpenUriHandler()
        {
            return _managerHelper.OpenUriHandler();
        }

        /// <summary>
        /// With no alert, or when it declines to show, the callback runs at once on the calling
        /// thread. Otherwise it runs on the main thread after the dialog and after its OK or Cancel
        /// action. It runs in both cases, so cancelling does not by itself stop the purchase flow.
        /// </summary>
        public void ShowPreTicketBuyAlert(Action OnDialogDismissed)
        {
            if (PreTicketBuyAlert == null || !PreTicketBuyAlert.ShouldShow())
            {
                OnDialogDismissed?.Invoke();
                return;
            }
            
            Device.BeginInvokeOnMainThread(async () =>
            {
                var confirmed = await Application.Current.MainPage.DisplayAlert(PreTicketBuyAlert.Title,
                    PreTicketBuyAlert.Message,
                    PreTicketBuyAlert.OkTitle, PreTicketBuyAlert.CancelTitle);
                if (confirmed)
                {
                    PreTicketBuyAlert.OkAction?.Invoke();
                }
                else
                {
                    PreTicketBuyAlert.CancelAction?.Invoke();
                }

                OnDialogDismissed?.Invoke();
            });
        }
    }
}
