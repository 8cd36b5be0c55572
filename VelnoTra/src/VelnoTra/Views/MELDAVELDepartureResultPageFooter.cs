/*
 * Builds a tappable footer bar for the departure result page. The bar is a 60-unit-high grid with
 * localised text in a star-width column and an icon in an auto-width column, and its colours come
 * from application resources. Tapping anywhere on the bar opens a TicketPage, pushed normally on
 * iOS and modally on other platforms, with a platform-specific key in its bundle.
 */
using System;
using Com.Evletro.Common.Page;
using Com.Evletro.Common.Util.Basic;
using Com.Evletro.Common.Views;
using Xamarin.Forms;
using Com.Evletro.Common.Util.Helpers;
using Com.Evletro.Common.Config;
using HandyTicketDE;

namespace VelnoTra.Views
{
    public class MELDAVELDepartureResultPageFooter : Com.Evletro.Common.Views.Footer
    {
        /// <summary>
        /// Reassigned on every GetView call, so it holds only the most recently built view.
        /// </summary>
        Grid _rootLayout;
        public override View GetView()
        {
            // The (Color) casts require the resource entries to exist and to hold colours.
            _rootLayout = new Grid
            {
                HeightRequest = 60,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = (Color)Xamarin.Forms.Application.Current.Resources["DepartureResultFooterBackroundColor"]
            };
            _rootLayout.RowDefinitions.Add(new RowDefinition { Height = 60 });
            _rootLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            _rootLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

            var ticketText = new Label
            {
                Text = Com.Evletro.Common.I18n.I18n.Get("DepartureResultFooterText"),
                Margin = MentzThickness.Thickness(70, 0, 0, 0),
                TextColor = (Color)Xamarin.Forms.Application.Current.Resources["DepartureResultFooterTextColor"],
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Center
            };
            var ticketIcon = new Image
            {
                Source = ImageHelper.GetImageSource("dep_result_footer_icon"),
                Margin = MentzThickness.Thickness(10, 0, 90, 0),
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 40,
                WidthRequest = 40
            };

            _rootLayout.Children.Add(ticketText, 0, 0);
            _rootLayout.Children.Add(ticketIcon, 1, 0);

            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += OnButtonClicked;
            // The recognizer sits on the grid itself, so taps on the label, on the icon or on
            // empty space all trigger OnButtonClicked.
            _rootLayout.GestureRecognizers.Add(tapGestureRecognizer);

            return _rootLayout;
        }
        void OnButtonClicked(object sender, EventArgs e)
        {
            // The pushes are not awaited, so the handler returns at once. iOS gets the ticket list
            // key through a regular push, and other platforms get the ticket shop key through a
            // modal push.
            if (Device.RuntimePlatform == Device.iOS)
            {
                NavigationManager.Instance.PushAsync(new TicketPage(new MentzBundle(new System.Collections.Generic.Dictionary<string, object> { { "key", Constants.IOS.TicketList } })), false, false);
            }
            else
            {
                NavigationManager.Instance.PushModalAsync(new TicketPage(new MentzBundle(new System.Collections.Generic.Dictionary<string, object> { { "key", Constants.Android.TicketShop } })), false);
            }
        }
    }
}
