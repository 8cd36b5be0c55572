/*
 * Builds a favourite-tickets page whose list is bound to FavouriteTickets, with a spinner and an
 * error label stacked over it. The page starts with the spinner running and the error hidden.
 * Callers fill the collection and then switch the overlays with HidePleaseWait,
 * ShowNoFavouritesError and HideError.
 */
using System.Collections.ObjectModel;
using Com.Evletro.Common.I18n;
using Com.Evletro.Common.Page;
using HandyTicketDE.ViewModels;
using HandyTicketDE.Views;
using Xamarin.Forms;

namespace HandyTicketDE
{
    public class HTDFavouriteListPage : MentzContentPage
    {
        /// <summary>
        /// Bound as the ListView's ItemsSource, so adding or removing items here updates the list
        /// on screen. The private setter keeps the binding pointing at this one instance.
        /// </summary>
        public ObservableCollection<HTDFavouriteTicketViewModel> FavouriteTickets { get; private set; } =
            new ObservableCollection<HTDFavouriteTicketViewModel>();


        private ActivityIndicator _pleaseWait;
        private Label _errorText;
        
        public HTDFavouriteListPage()
        {
            Init();
        }

        private void Init()
        {
            Title = I18n.Get("Title_TicketFavourites");
            // No rows or columns are defined, so the list, spinner and label all land in the same
            // cell and overlap, with later children drawn on top.
            Grid layout = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            var listView = new ListView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                IsPullToRefreshEnabled = false,
                IsGroupingEnabled = false,
                HasUnevenRows = false,
                ItemTemplate = new DataTemplate(typeof(HTDFavouriteTicketViewCell)),
                ItemsSource = FavouriteTickets,
                AutomationId = "HTDFavouriteListPage.ListView.FavouriteTickets"
            };

            layout.Children.Add(listView);

            _pleaseWait = new ActivityIndicator
            {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                IsRunning = true
            };
            layout.Children.Add(_pleaseWait);
            
            _errorText = new Label()
            {
                Style = Application.Current.Resources["LabelMediumStyle"] as Style,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                AutomationId = "HTDFavouriteListPage.Label.Error",
                LineBreakMode = LineBreakMode.WordWrap,
                IsVisible = false
            };
            layout.Children.Add(_errorText);

            Content = layout;
        }

        public void HideError()
        {
            _errorText.IsVisible = false;
        }

        /// <summary>
        /// Only hides the spinner; IsRunning stays true.
        /// </summary>
        public void HidePleaseWait()
        {
            _pleaseWait.IsVisible = false;
        }

        /// <summary>
        /// Sets the localized no-favourites text and shows the label; it stays over the list until
        /// HideError is called.
        /// </summary>
        public void ShowNoFavouritesError()
        {
            _errorText.Text = I18n.Get("HandyTicket_Error_NoFavourites");
            _errorText.IsVisible = true;
        }
    }
}
