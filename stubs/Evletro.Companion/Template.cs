// Stand-in for the maker's framework Evletro.Companion (Com.Evletro.Companion.Template, .Template.Page,
// .Util, .Resources, .Views): the app's start, its configuration and the framework's pages and views.
using System;
using System.Collections.Generic;
using Com.Evletro.Common.Template;
using Com.Evletro.Common.Util;
using Com.Evletro.Companion.Controller.Page;
using Com.Evletro.Companion.Efa.Views.Disruption;
using Com.Evletro.Companion.ViewModels.Disruption;
using Xamarin.Forms;

namespace Com.Evletro.Companion.Template
{
    // the configuration of an app built on the companion template; the app's subclass registers its parts
    public abstract class CompanionAppConfig : AppConfig
    {
        public static new CompanionAppConfig Instance => AppConfig.Instance as CompanionAppConfig;

        public IComparer<DisruptionLineViewModel> DisruptionLineComparer { get; protected set; }

        // an extra filter row on the disruption page, for apps that have one
        public Func<View> AdditionalDisruptionFilter { get; protected set; }

        // the trip page's tabs
        public List<TripCategory> TripCategories { get; } = new List<TripCategory>();

        public abstract TripPageController CreateTripPageController();

        public abstract DisruptionPageHeaderView CreateDisruptionPageHeaderView();
    }
}

namespace Com.Evletro.Companion.Util
{
    public class BaseApplicationHelper
    {
        readonly IEvletroBaseApplication _application;

        public BaseApplicationHelper(IEvletroBaseApplication application)
        {
            _application = application;
        }

        // what a background start needs: the app's texts
        public void InitEssentials()
        {
            Com.Evletro.Common.I18n.I18n.Load(_application.GetType().Assembly);
        }

        // a full start: also the app's own controls and pages
        public void InitApplication()
        {
            InitEssentials();
            _application.SetCustomizedControls();
            _application.OverridePages();
        }
    }
}

namespace Com.Evletro.Companion.Template.Page
{
    // the framework's start page; headless, a plain page
    public class MainPage : ContentPage
    {
    }

    public class NotificationPage : ContentPage
    {
    }

    public class DateTimePickerPage : ContentPage
    {
        public enum Purpose { SET_MANUALY_DEPART }

        public DateTimePickerPage(Purpose purpose)
        {
            PagePurpose = purpose;
        }

        public Purpose PagePurpose { get; }
    }
}

namespace Com.Evletro.Companion.Resources
{
    // the companion's styles; the app brings its own
    public class Styles_XF : ResourceDictionary
    {
    }
}

namespace Com.Evletro.Companion.Views
{
    public class OdvInputView : View
    {
        public static readonly BindableProperty InputBackgroundColorProperty = BindableProperty.Create("InputBackgroundColor", typeof(Color), typeof(OdvInputView));
        public static readonly BindableProperty BorderColorProperty = BindableProperty.Create("BorderColor", typeof(Color), typeof(OdvInputView));
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create("TextColor", typeof(Color), typeof(OdvInputView));
    }

    public class ClickableLabel : ContentView
    {
        public ClickableLabel(Label label, bool underlined)
        {
            Label = label;
        }

        public Label Label { get; }
    }

    public class DisruptionProviderFilterView : ContentView
    {
    }
}

namespace Com.Evletro.Companion.ViewModels.Disruption
{
    public class DisruptionLineViewModel
    {
        public int MotTypeOrCode { get; set; }
        public string Line { get; set; }
    }

    public class DisruptionProviderFilterViewModel
    {
        public event EventHandler SelectedElementChanged;
    }
}

namespace Com.Evletro.Companion.Efa.Views.Disruption
{
    using Com.Evletro.Companion.Views;

    public class AdditionalDisruptionFilterHelper
    {
        // the app's extra filter; apps without one show none
        public View GetView() => Com.Evletro.Companion.Template.CompanionAppConfig.Instance.AdditionalDisruptionFilter?.Invoke();
    }

    public class AddInfoManager
    {
        public static AddInfoManager Instance { get; } = new AddInfoManager();

        public event EventHandler OnNotesRefreshed;
    }

    // the header of the disruption page: notification link, filters, date filter
    public abstract class DisruptionPageHeaderView : Grid
    {
        protected View _additionalDisruptionFilterView;
        protected DisruptionProviderFilterViewModel _disruptionProviderFilterViewModel;
        protected DisruptionProviderFilterView _disruptionProviderFilterView;

        public DisruptionPageHeaderView()
        {
            Init();
        }

        protected Color BackgroundColorNotificationGrid => (Color)Application.Current.Resources["PrimaryColor"];

        protected View MotFilterGrid { get; set; }

        protected abstract void Init();

        protected View CreateMOTFilterMenu() => new Grid();

        protected View CreateDateFilterMenu() => new Grid();

        protected void OnDisruptionFilterSelectedElementChanged(object sender, EventArgs e) { }

        protected void OnNotesRefreshed(object sender, EventArgs e) { }
    }
}
