/*
 * Holds per-platform string keys in two nested classes, one for Android and one for iOS. Each
 * value equals its constant's name. PurchasedTickets, Abonnement, Account, Messages,
 * TicketFavourites, Coupons and Logs appear on both platforms with the same string. TicketShop
 * exists only for Android, while BuyTicket, TicketList and AbonnementWSW exist only for iOS.
 */
namespace HandyTicketDE {
    public static class Constants {
        public static class Android {
            public const string TicketShop = "TicketShop";
            public const string Abonnement = "Abonnement";
            public const string PurchasedTickets = "PurchasedTickets";
            public const string TicketFavourites = "TicketFavourites";
            public const string Account = "Account";
            public const string Messages = "Messages";
            public const string Coupons = "Coupons";
            public const string Logs = "Logs";
        }

        public static class IOS {
            public const string BuyTicket = "BuyTicket";
            public const string TicketList = "TicketList";
            public const string PurchasedTickets = "PurchasedTickets";
            public const string Abonnement = "Abonnement";
            public const string AbonnementWSW = "AbonnementWSW";
            public const string Account = "Account";
            public const string Messages = "Messages";
            public const string TicketFavourites = "TicketFavourites";
            public const string Coupons = "Coupons";
            public const string Logs = "Logs";
        }
    }
}
