/*
 * Builds the disruption page header as a single-column grid. Rows are appended in this order: a
 * tappable push-notification entry, the filter headline, an optional extra filter view, an
 * optional provider filter, the optional MOT filter menu and a fixed 50-unit date filter row. The
 * rows counter places each child in the next free row, so a missing optional row leaves no gap.
 * Fields and helpers such as MotFilterGrid and CreateDateFilterMenu come from the
 * DisruptionPageHeaderView base. This override only decides the content and order, and it
 * subscribes to note refreshes.
 */
using Xamarin.Forms;

using Com.Evletro.Companion.ViewModels.Disruption;
using Com.Evletro.Companion.Efa.Views.Disruption;
using Com.Evletro.Common.Page;
using Com.Evletro.Common.Views;
using Com.Evletro.Common.Extensions;
using Com.Evletro.Common.Util;
using Com.Evletro.Common.I18n;
using Com.Evletro.Common.Efa.Views;
using Com.Evletro.Companion.Template.Page;
using Com.Evletro.Companion;
using Com.Evletro.Companion.Views;

namespace VelnoTra.Views {
    class MELDAVELDisruptionPageHeaderView : DisruptionPageHeaderView {
        protected override void Init()
        {
            BackgroundColor = (Color)Xamarin.Forms.Application.Current.Resources["PrimaryColor"];

            // Next free row index. It is incremented after each added row so that optional rows
            // leave no gaps.
            int rows = 0;
            Grid notificationGrid = new Grid
            {
                BackgroundColor = BackgroundColorNotificationGrid
            };
            notificationGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            Label pushNotificationLabel = new Label
            {
                Margin = MentzThickness.Thickness(20, 15, 0, 15),
                VerticalOptions = LayoutOptions.Center,
                Style = Xamarin.Forms.Application.Current.Resources["LabelMediumStyle"] as Style,
                TextColor = (Color)Xamarin.Forms.Application.Current.Resources["ToolbarElementColor"],
                Text = I18n.Get("Title_PushNotificationPage"),
                HorizontalOptions = LayoutOptions.Start
            };

            // The label is wrapped in ClickableLabel for its automation ids, but navigation is
            // driven by the recognizer on the whole notificationGrid below.
            var pushNotificationClickable = new ClickableLabel(pushNotificationLabel, false);
            pushNotificationClickable.SetAutomationProperties("DisruptionPage.Label.Notification", pushNotificationClickable.Label.Text);
            notificationGrid.Children.Add(pushNotificationClickable);
            var tapGestureRecognizer = new TapGestureRecognizer();
            // Each tap pushes a new NotificationPage, and the push is not awaited.
            tapGestureRecognizer.Tapped += (s, e) => {
                NavigationManager.Instance.PushAsync(new NotificationPage(), false, false);
            };
            notificationGrid.GestureRecognizers.Add(tapGestureRecognizer);

            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            Children.Add(notificationGrid, 0, rows);
            rows++;

            Label filterHeadline = new Label
            {
                Margin = MentzThickness.Thickness(0, 0, 0, 10),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.Center,
                Style = (Style)Xamarin.Forms.Application.Current.Resources["LabelMediumStyle"],
                TextColor = Color.White,
                Text = I18n.Get("mot_filter_headline")
            };

            Children.Add(filterHeadline, 0, rows);
            RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            rows++;

            // GetView may return null. In that case no row is added and the following rows move up
            // by one.
            AdditionalDisruptionFilterHelper filterHelper = new AdditionalDisruptionFilterHelper();
            _additionalDisruptionFilterView = filterHelper.GetView();
            if (_additionalDisruptionFilterView != null)
            {
                RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                Children.Add(_additionalDisruptionFilterView, 0, rows);
                rows++;
            }

            // The view model is wired to the inherited OnDisruptionFilterSelectedElementChanged,
            // so a provider selection reaches the base filtering logic.
            if (AppConfig.Instance.Disruptions_Fragment_ShowProviderChoice)
            {
                _disruptionProviderFilterViewModel = new Com.Evletro.Companion.ViewModels.Disruption.DisruptionProviderFilterViewModel();
                _disruptionProviderFilterViewModel.SelectedElementChanged += OnDisruptionFilterSelectedElementChanged;
                _disruptionProviderFilterView = new DisruptionProviderFilterView();
                _disruptionProviderFilterView.BindingContext = _disruptionProviderFilterViewModel;
                RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                Children.Add(_disruptionProviderFilterView, 0, rows);
                rows++;
            }
            
            // When CreateMOTFilterMenu returns null, no row is added and the date filter moves up.
            MotFilterGrid = CreateMOTFilterMenu();
            if (MotFilterGrid != null)
            {
                RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                Children.Add(MotFilterGrid, 0, rows);
                rows++;
            }

            // The date filter is always the last row, so rows is not incremented afterwards.
            RowDefinitions.Add(new RowDefinition { Height = new GridLength(50, GridUnitType.Absolute) });
            var dateFilterMenu = CreateDateFilterMenu();
            Children.Add(dateFilterMenu, 0, rows);

            // Removing the handler before adding it keeps a single subscription if Init runs more
            // than once on the same instance, so OnNotesRefreshed fires once per refresh.
            AddInfoManager.Instance.OnNotesRefreshed -= OnNotesRefreshed;
            AddInfoManager.Instance.OnNotesRefreshed += OnNotesRefreshed;
        }
    }
}
