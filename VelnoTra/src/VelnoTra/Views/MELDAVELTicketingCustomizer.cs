/*
 * Builds the ticket summary views for a trip in the trip list and in trip details. Both methods
 * pick one ticket, format its fare and name according to AppConfig flags, and attach a tap
 * recognizer that runs the caller's ticketButtonClickedCommand. VRR tickets are handled apart:
 * their fare text is left out, and a shopping-cart icon or a generic hint is shown instead.
 * GetMostImportantTicket and GetTicketToDisplayTextForOverview come from the TicketingCustomizer
 * base.
 */
using System;
using System.Windows.Input;

using Xamarin.Forms;

using Com.Evletro.Common.Config;
using Com.Evletro.Common.Efa.Number;
using Com.Evletro.Common.Efa.Basic;
using Com.Evletro.Common.Util.Helpers;
using Com.Evletro.Common.Views;
using Com.Evletro.Common.Extensions;
using Com.Evletro.Common.Util;
using Com.Evletro.Common.I18n;
using Com.Evletro.Common.Efa.Views;


namespace VelnoTra.Views
{
    public class MELDAVELTicketingCustomizer : TicketingCustomizer
    {
        public override Layout<View> GetTicketInfoForTripOverview(Trip trip, ICommand ticketButtonClickedCommand)
        {
            // When the ticket view is turned off in the config, the caller gets no ticket view at
            // all.
            if (!AppConfig.Instance.TripView_ShowTicketView)
            {
                return null;
            }

            // Stays empty unless a ticket with a non-negative fare is displayed. It is added after
            // the label text in the accessibility description.
            string accessibilityHintText = "";

            var ticketContainer = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center
            };

            Label ticketLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = Xamarin.Forms.Application.Current.Resources["LabelMediumStyle"] as Style
            };
            ticketLabel.SetAutomationProperties("TicketInfo.Label.TicketInfo");
            ticketContainer.Children.Add(ticketLabel);

            if (trip.Tickets.Count > 0)
            {
                Ticket ticketToDisplay = null;
                // When an identifier is configured, only a ticket whose Name equals it exactly is
                // used. If no ticket matches, ticketToDisplay stays null. When no identifier is
                // configured, the base picks the most important ticket.
                if (AppConfig.Instance.Ticket_SingleTicketIdentifier != null)
                {
                    foreach (Ticket ticketToCheck in trip.Tickets)
                    {
                        if (ticketToCheck.Name.Equals(AppConfig.Instance.Ticket_SingleTicketIdentifier))
                        {
                            ticketToDisplay = ticketToCheck;
                            break;
                        }
                    }
                }
                else
                {
                    ticketToDisplay = GetMostImportantTicket(trip);
                }

                // A negative Fare counts as no usable price and leads to the empty-text branch.
                if (ticketToDisplay != null && ticketToDisplay.Fare >= 0)
                {
                    // The three text branches are tried in order, and all of them exclude VRR, so
                    // a VRR ticket gets no label text. For example, with both flags off, a non-VRR
                    // ticket with fare "3.00" and name "Single" shows the fare and the name on two
                    // lines.
                    if (AppConfig.Instance.TripView_ShowTicketsUnitName && !ticketToDisplay.TrafficNetworkId.ToLower().Equals("vrr"))
                    {
                        ticketLabel.Text = GetTicketToDisplayTextForOverview(ticketToDisplay);
                    }
                    else if (AppConfig.Instance.TripView_ShowTicketButton && !ticketToDisplay.TrafficNetworkId.ToLower().Equals("vrr"))
                    {
                        ticketLabel.Text = ticketToDisplay.FormattedFare;
                    }
                    else if (!ticketToDisplay.TrafficNetworkId.ToLower().Equals("vrr"))
                    {
                        ticketLabel.Text = ticketToDisplay.FormattedFare + System.Environment.NewLine + ticketToDisplay.Name;
                    }

                    // The cart icon appears only for VRR tickets, and only when this flag is on.
                    // Otherwise a VRR ticket leaves the container with an empty label.
                    if (AppConfig.Instance.TripView_ShowShoppingCartIcon && ticketToDisplay.TrafficNetworkId.ToLower().Equals("vrr"))
                    {
                        Image shoppingCartImage = new Image
                        {
                            Source = ImageHelper.GetImageSource("shopping_cart"),
                            VerticalOptions = LayoutOptions.Center,
                            HeightRequest = 35,
                            WidthRequest = 35,
                            Margin = MentzThickness.Thickness(0, 0, 0, 0)
                        };
                        shoppingCartImage.SetAutomationProperties("TicketInfo.Image.ShoppingCart");
                        ticketContainer.Children.Add(shoppingCartImage);
                    }
                    accessibilityHintText = I18n.Get("ClickForMoreTicketInfo");
                }
                else if (ticketToDisplay == null && trip.Tickets.Count > 0)
                {
                    // Reached when an identifier is configured and no ticket name matches it.
                    ticketLabel.Text = I18n.Get("Ticket_NotAvailable");
                }
                else
                {
                    // Reached when a ticket was chosen but its Fare is negative.
                    ticketLabel.Text = "";
                }

                // The tap command is attached only when the trip has tickets, so the no-ticket
                // messages below are not tappable.
                TapGestureRecognizer tgr = new TapGestureRecognizer();
                tgr.Command = ticketButtonClickedCommand;
                ticketContainer.GestureRecognizers.Add(tgr);
            }
            else if (!trip.IsIndividualTransportTrip() && trip.Tickets.Count == 0)
            {
                // A public transport trip without tickets reports that no ticket can be bought.
                // Individual transport trips fall through to the generic not-available text.
                ticketLabel.Text = I18n.Get("Ticketing_NoPurchasableTicketForTrip");
            }
            else
            {
                ticketLabel.Text = I18n.Get("Ticket_NotAvailable");
            }

            // Joins the visible text and the hint. When no ticket is displayed the hint is empty,
            // so the description ends in ". ".
            ticketContainer.SetAutomationProperties("TicketInfo.View", ticketLabel.Text + ". " + accessibilityHintText);

            return ticketContainer;
        }

        /// <summary>
        /// Builds a light-grey row with two columns: cart icon and text on the left, a 32-unit
        /// arrow column on the right, and the whole row runs ticketButtonClickedCommand on tap.
        /// Returns null when no text was produced, for example when the trip has no tickets, or has
        /// a VRR ticket while the cart-icon flag is off.
        /// </summary>
        public override Layout<View> GetTicketInfoForTripDetailOverview(Trip trip, ICommand ticketButtonClickedCommand)
        {
            Ticket mostImportantTicket = null;
            //TicketView
            Grid ticketContainer = new Grid()
            {
                BackgroundColor = Color.LightGray,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(10, 10, 0, 10)
            };

            ticketContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ticketContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = 32 });
            ticketContainer.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // ShoppingCart Image
            StackLayout ticketStackLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = Color.Transparent
            };

            // The cart icon is added for any ticket, not only for VRR tickets as in the overview.
            Image shoppingCartImage = new Image
            {
                Source = ImageHelper.GetImageSource("shopping_cart"),
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                HeightRequest = 30,
                WidthRequest = 30,
                Margin = MentzThickness.Thickness(0, 0, 6, 0)
            };

            ticketStackLayout.Children.Add(shoppingCartImage);

            //TicketInfo
            Label ticketLabel = new Label
            {
                Style = Xamarin.Forms.Application.Current.Resources["LabelSmallStyle"] as Style,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
            };

            if (trip.Tickets.Count > 0)
            {
                // Unlike the overview, this method ignores the configured single-ticket identifier
                // and the fare sign and always uses the base's most important ticket. The line
                // below reads its TrafficNetworkId directly, so it assumes a non-null ticket.
                mostImportantTicket = GetMostImportantTicket(trip);
                if (AppConfig.Instance.TripView_ShowShoppingCartIcon && mostImportantTicket.TrafficNetworkId.ToLower().Equals("vrr"))
                {
                    ticketLabel.Text = I18n.Get("ClickForMoreTicketInfo");
                }
                else
                {
                    if (AppConfig.Instance.TripView_ShowTicketsUnitName && !mostImportantTicket.TrafficNetworkId.ToLower().Equals("vrr"))
                    {
                        ticketLabel.Text = GetTicketToDisplayTextForOverview(mostImportantTicket);
                    }
                    else if (AppConfig.Instance.TripView_ShowTicketButton && !mostImportantTicket.TrafficNetworkId.ToLower().Equals("vrr"))
                    {
                        ticketLabel.Text = mostImportantTicket.FormattedFare;
                    }
                    else if (!mostImportantTicket.TrafficNetworkId.ToLower().Equals("vrr"))
                    {
                        // Fallback for non-VRR tickets when both flags are off: fare and name on
                        // one line, then the tap hint, for example "3.00 Single" above the hint.
                        ticketLabel.Text = mostImportantTicket.FormattedFare + " " + mostImportantTicket.Name + Environment.NewLine + I18n.Get("ClickForMoreTicketInfo");
                    }
                }
            }

            ticketStackLayout.Children.Add(ticketLabel);
            ticketContainer.Children.Add(ticketStackLayout, 0, 0);

            // ArrowRight Image
            Image singleArrowRightImage = new Image
            {
                Source = ImageHelper.GetImageSource("arrow_right", false),
                Aspect = Aspect.AspectFit,
                HeightRequest = 16,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Margin = MentzThickness.Thickness(0, 0, 12, 0)
            };

            ticketContainer.Children.Add(singleArrowRightImage, 1, 0);

            var ticketLocatorGestureRecognizer = new TapGestureRecognizer();
            ticketLocatorGestureRecognizer.Command = ticketButtonClickedCommand;
            ticketContainer.GestureRecognizers.Add(ticketLocatorGestureRecognizer);

            // Empty text means there is nothing to show, so the caller receives null instead of an
            // empty bar.
            if (String.IsNullOrEmpty(ticketLabel.Text))
            {
                return null;
            }
            // Screen readers hear only the purchase prompt, not the fare text shown in the label.
            ticketContainer.SetAutomationProperties("TicketInfo.View", I18n.Get("Accessibility_PurchaseTicket"));
            return ticketContainer;
        }
    }
}
