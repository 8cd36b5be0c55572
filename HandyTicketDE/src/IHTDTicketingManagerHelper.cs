/*
 * Declares the platform bridge a ticketing manager calls. It covers initialising the ticketing
 * library with a configuration and opening its screens (products, coupons, subscription, purchased
 * and favourite tickets, account, messages, logs). It also covers starting a purchase by request
 * id and kvp, buying by ticket type, reporting completed purchases through PurchaseSuccessEvent,
 * and supplying an IOpenUriHandler.
 */
using System;
using Com.Evletro.Common;
using Com.Evletro.Common.Util;

namespace HandyTicketDE {
    public interface IHTDTicketingManagerHelper {
        void InitHTDLib(HTDConfiguration activeConfiguration);

        void ShowProductList(HTDConfiguration activeConfiguration);

        /// <summary>
        /// Callers may pass only requestID and kvp; pv, start and area then default to null and
        /// validFrom to 0.
        /// </summary>
        void StartPurchaseProcess(string requestID, int kvp, string pv = null, string start = null, string area = null, long validFrom = 0);

        void ShowCouponPage(HTDConfiguration activeHTDConfiguration);

        void ShowSubscription(HTDConfiguration activeConfiguration);

        void ShowPurchasedTickets(HTDConfiguration activeConfiguration);

        void ShowFavoriteTickets(HTDConfiguration activeConfiguration);

        void ShowAccount(HTDConfiguration activeConfiguration);

        void ShowMessages(HTDConfiguration activeConfiguration);

        void ShowLogs(HTDConfiguration activeConfiguration);

        void BuyTicketWithType(string ticketType);

        event EventHandler PurchaseSuccessEvent;

        IOpenUriHandler OpenUriHandler();
    }
}
