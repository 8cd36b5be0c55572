/*
 * Builds in code the list cell that shows a favourite-ticket row. It is a two-row grid: title and
 * subtitle labels sit in the star-width first column, and a right-arrow image in the auto-width
 * second column spans both rows. The labels and the tap gesture bind by property name to
 * TitleText, SubtitleText and ViewClickCommand. The cell therefore needs a binding context with
 * those properties, such as the favourite-ticket view model.
 */
using Com.Evletro.Common.Util.Helpers;
using Xamarin.Forms;

namespace HandyTicketDE.Views {
    public class HTDFavouriteTicketViewCell : ViewCell {
        public HTDFavouriteTicketViewCell() {
            Init();
        }

        void Init() {
            // The margin gives 12 units on the left and top but none on the right, so the arrow's
            // own 10-unit right margin sets the gap at the edge.
            Grid grid = new Grid {
                Margin = new Thickness(12, 12, 0, 0),

                RowDefinitions =
                {
                    new RowDefinition {Height = GridLength.Star},
                    new RowDefinition {Height = GridLength.Star},
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition {Width = GridLength.Star},
                    new ColumnDefinition {Width = GridLength.Auto},
                },
            };

            var tapGestureRecognizer = new TapGestureRecognizer();
            // A tap anywhere on the grid runs the binding context's ViewClickCommand.
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, "ViewClickCommand");
            grid.GestureRecognizers.Add(tapGestureRecognizer);

            // The style comes from the application resources; if that entry is not a Style, the
            // as-cast gives null.
            var titleLabel = new Label {
                Style = Application.Current.Resources["LabelMediumStyle"] as Style,
                AutomationId = "HTDFavouriteTicketViewCell.Label.Title",
                LineBreakMode = LineBreakMode.NoWrap,
            };
            titleLabel.SetBinding(Label.TextProperty, "TitleText");
            grid.Children.Add(titleLabel, 0, 0);

            var subtitleLabel = new Label {
                Style = Application.Current.Resources["LabelMediumStyle"] as Style,
                AutomationId = "HTDFavouriteTicketViewCell.Label.Subtitle",
                LineBreakMode = LineBreakMode.NoWrap,
            };
            subtitleLabel.SetBinding(Label.TextProperty, "SubtitleText");
            grid.Children.Add(subtitleLabel, 0, 1);

            Image arrowRight = new Image {
                HeightRequest = 20,
                WidthRequest = 20,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(0,0,10,0),
                Source = ImageHelper.GetImageSource("arrow_right", true),
                AutomationId = "HTDFavouriteTicketViewCell.Image.Arrow"
            };
            // Add(view, left, right, top, bottom) takes exclusive end indices, so 1, 2, 0, 2
            // places the arrow in column 1 across rows 0 and 1.
            grid.Children.Add(arrowRight, 1, 2, 0, 2);

            View = grid;
        }
    }
}
