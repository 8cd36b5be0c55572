// Stand-in for the HandyTicket Deutschland SDK (the native ticket-shop library, a billing service): it records
// what it was given and started; a purchase stays unpaid unless a test's own call pays it.
using System;
using System.Collections.Generic;

namespace HandyTicket
{
    public class Favourite
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
    }

    public class Purchase
    {
        public string RequestId { get; set; }
        public int Kvp { get; set; }
        public string TicketType { get; set; }
        public Favourite Favourite { get; set; }
        // the trip as the purchase-ID server was asked for it
        public PurchaseIdRequest Request { get; set; }
        public bool IsPaid { get; set; }
    }

    public class HandyTicketSdk
    {
        // the native library: one per process
        public static HandyTicketSdk Instance { get; } = new HandyTicketSdk();

        public string Net { get; private set; }
        public int Kvp { get; private set; }
        public int Pv { get; private set; }
        public string AppId { get; private set; }
        public string SystemName { get; private set; }

        public List<Purchase> Purchases { get; } = new List<Purchase>();

        // the user's favourite tickets, kept by the SDK
        public List<Favourite> Favourites { get; } = new List<Favourite>();

        public event EventHandler<Purchase> PurchaseSucceeded;

        public void Init(string net, int kvp, int pv, string appId, string systemName)
        {
            Net = net;
            Kvp = kvp;
            Pv = pv;
            AppId = appId;
            SystemName = systemName;
        }

        // the trip's purchase, looked up on the server by its requestID
        public Purchase StartPurchase(string requestId, int kvp)
        {
            HandyTicketServer.Instance.Requests.TryGetValue(requestId, out var request);
            return Start(new Purchase { RequestId = requestId, Kvp = kvp, Request = request });
        }

        public Purchase StartPurchase(Favourite favourite) => Start(new Purchase { Favourite = favourite, Kvp = Kvp });

        public Purchase StartPurchaseOfType(string ticketType) => Start(new Purchase { TicketType = ticketType, Kvp = Kvp });

        // the user pays in the SDK's screens; only a test calls this
        public void Pay(Purchase purchase)
        {
            purchase.IsPaid = true;
            PurchaseSucceeded?.Invoke(this, purchase);
        }

        Purchase Start(Purchase purchase)
        {
            if (Net == null)
            {
                throw new InvalidOperationException("HandyTicket SDK used before Init");
            }
            lock (Purchases)
            {
                Purchases.Add(purchase);
            }
            return purchase;
        }
    }
}
