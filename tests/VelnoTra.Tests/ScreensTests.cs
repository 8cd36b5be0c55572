/*
 * Tests that each HandyTicket screen the ticketing manager offers opens as the expected page on
 * top of the main page's navigation stack. The favourites tests fill or empty the SDK's favourite
 * list before opening that screen, then check the page's layout and what a tap on an entry starts.
 * The purchase test checks that the success event waits for payment. The footer test checks how a
 * tap on the departure result footer behaves on each platform.
 */
using System;
using System.Linq;
using Com.Evletro.Common.I18n;
using Com.Evletro.Common.Page;
using Com.Evletro.Common.Util;
using HandyTicket;
using HandyTicketDE;
using Xamarin.Forms;
using Xunit;

namespace VelnoTra.Tests
{
    public class ScreensTests
    {
        /// <summary>
        /// The cast throws if the app is configured with any other ticketing manager, so every test
        /// here depends on the HTD manager being the one set up.
        /// </summary>
        static HTDTicketingManager Manager => (HTDTicketingManager)AppConfig.Instance.TicketingManager;

        /// <summary>
        /// Reads the newest pushed page of the main page's navigation stack, not the modal stack.
        /// </summary>
        static Page TopPage => Application.Current.MainPage.Navigation.NavigationStack.Last();

        [Fact]
        public void HandyTicketScreensOpenAsTicketPagesWithTheirKeys()
        {
            Host.Start();
            // Pairs each show action with the "key" entry its TicketPage's Bundle must carry.
            var screens = new (Action Show, string Key)[]
            {
                (Manager.ShowProductList, Constants.Android.TicketShop),
                (Manager.ShowSubscription, Constants.Android.Abonnement),
                (Manager.ShowPurchasedTickets, Constants.Android.PurchasedTickets),
                (Manager.ShowCouponPage, Constants.Android.Coupons),
                (Manager.ShowAccount, Constants.Android.Account),
                (Manager.ShowMessages, Constants.Android.Messages),
            };
            foreach (var (show, key) in screens)
            {
                show();
                // The cast fails the test if a screen opens as anything other than a TicketPage.
                Assert.Equal(key, ((TicketPage)TopPage).Bundle["key"]);
            }
            // The log screen is a page of its own type rather than a keyed TicketPage, so it is
            // checked outside the loop.
            Manager.ShowLogs();
            Assert.IsType<HTDLogPage>(TopPage);
        }

        [Fact]
        public void FavouriteTicketsAreListedAndATapStartsTheirPurchase()
        {
            Host.Start();
            var sdk = HandyTicketSdk.Instance;
            // The list is cleared first so that only the two favourites added below can appear as
            // cells.
            sdk.Favourites.Clear();
            sdk.Favourites.Add(new Favourite { Id = 1, Title = "EinzelTicket A", Subtitle = "Dortmund" });
            sdk.Favourites.Add(new Favourite { Id = 2, Title = "4erTicket B", Subtitle = "Dortmund - Bochum" });

            Manager.ShowFavoriteTickets();

            var page = (HTDFavouriteListPage)TopPage;
            Assert.Equal(I18n.Get("Title_TicketFavourites"), page.Title);
            // The loading indicator must be hidden once the list has been built.
            Assert.False(((Grid)page.Content).Children.OfType<ActivityIndicator>().Single().IsVisible);
            var cells = ((Grid)page.Content).Children.OfType<ListView>().Single().TemplatedItems;
            Assert.Equal(2, cells.Count);
            // Cell 1 is the second favourite, the one with Id 2.
            var grid = (Grid)((ViewCell)cells[1]).View;
            // The labels must appear in order: title first, then subtitle.
            Assert.Equal(new[] { "4erTicket B", "Dortmund - Bochum" }, grid.Children.OfType<Label>().Select(l => l.Text));

            ((TapGestureRecognizer)grid.GestureRecognizers.Single()).SendTapped(grid);
            var purchase = sdk.Purchases.Last();
            Assert.Equal(2, purchase.Favourite.Id);
            Assert.False(purchase.IsPaid);
        }

        [Fact]
        public void NoFavouritesShowsTheError()
        {
            Host.Start();
            HandyTicketSdk.Instance.Favourites.Clear();

            Manager.ShowFavoriteTickets();

            var layout = (Grid)((HTDFavouriteListPage)TopPage).Content;
            Assert.False(layout.Children.OfType<ActivityIndicator>().Single().IsVisible);
            var error = layout.Children.OfType<Label>().Single();
            Assert.True(error.IsVisible);
            Assert.Equal(I18n.Get("HandyTicket_Error_NoFavourites"), error.Text);
            // The list view is still present but holds no items.
            Assert.Empty(layout.Children.OfType<ListView>().Single().TemplatedItems);
        }

        [Fact]
        public void TicketBoughtByTypeRaisesPurchaseSuccessOnlyWhenPaid()
        {
            Host.Start();
            int succeeded = 0;
            // Counts the event's raises, so each call to Pay can be checked against it.
            Manager.PurchaseSuccessEvent += (s, e) => succeeded++;

            Manager.BuyTicketWithType("24h-Ticket");

            var purchase = HandyTicketSdk.Instance.Purchases.Last();
            Assert.Equal("24h-Ticket", purchase.TicketType);
            // No raise yet, because the purchase is created but not paid.
            Assert.Equal(0, succeeded);
            HandyTicketSdk.Instance.Pay(purchase);
            Assert.Equal(1, succeeded);
        }

        [Fact]
        public void DepartureFooterOpensTheTicketShopModallyOnAndroidAndTheTicketListOnIos()
        {
            var app = Host.Start();
            var view = (Grid)AppConfig.Instance.DepartureResultPageFooter.GetView();

            Assert.Equal(app.Resources["DepartureResultFooterBackroundColor"], view.BackgroundColor);
            var text = view.Children.OfType<Label>().Single();
            // Compares text and text colour in one tuple; the colour is boxed so both sides have
            // the same tuple type.
            Assert.Equal((I18n.Get("DepartureResultFooterText"), app.Resources["DepartureResultFooterTextColor"]), (text.Text, (object)text.TextColor));

            var tap = (TapGestureRecognizer)view.GestureRecognizers.Single();
            tap.SendTapped(view);
            Assert.Equal("TicketShop", ((TicketPage)app.MainPage.Navigation.ModalStack.Last()).Bundle["key"]);

            // Only the platform changes between the two taps. On Android the tap pushed the
            // "TicketShop" page modally; on iOS it pushes "TicketList" onto the normal stack.
            Device.RuntimePlatform = Device.iOS;
            tap.SendTapped(view);
            // Android is restored straight after the tap so later code in this process sees the
            // usual platform again.
            Device.RuntimePlatform = Device.Android;
            Assert.Equal("TicketList", ((TicketPage)TopPage).Bundle["key"]);
        }
    }
}
