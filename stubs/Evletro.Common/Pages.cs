// Stand-in for the maker's framework Evletro.Common (Com.Evletro.Common.Page, .Commands, .ViewModels,
// .Views, .Config, .Ticketing): pages, navigation, please-wait, commands.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Com.Evletro.Common.Config;
using Com.Evletro.Common.Efa.Basic;
using Xamarin.Forms;

namespace Com.Evletro.Common.Page
{
    // the app's one please-wait overlay, shared by every page controller
    public class DefaultPageController
    {
        static Action<object> _onCancel;

        public static bool IsPleaseWaitShown { get; private set; }

        public void ShowPleaseWait(Action<object> onCancel)
        {
            _onCancel = onCancel;
            IsPleaseWaitShown = true;
        }

        public void HidePleaseWait()
        {
            _onCancel = null;
            IsPleaseWaitShown = false;
        }

        // the user cancels the overlay
        public static void CancelPleaseWait()
        {
            var onCancel = _onCancel;
            new DefaultPageController().HidePleaseWait();
            onCancel?.Invoke(null);
        }
    }

    public class MentzContentPage : ContentPage
    {
    }

    // a HandyTicket or ticket-shop screen, chosen by the bundle's "key"
    public class TicketPage : ContentPage
    {
        public TicketPage(MentzBundle bundle)
        {
            Bundle = bundle;
        }

        public MentzBundle Bundle { get; }
    }

    // pushes onto the main page's navigation stacks
    public class NavigationManager
    {
        public static NavigationManager Instance { get; } = new NavigationManager();

        static INavigation Navigation => Application.Current.MainPage.Navigation;

        public Task PushAsync(Xamarin.Forms.Page page, bool animated = true, bool clearStack = false) => Navigation.PushAsync(page, animated);

        public Task PushModalAsync(Xamarin.Forms.Page page, bool animated = true) => Navigation.PushModalAsync(page, animated);

        public Task PopAsync() => Navigation.PopAsync();
    }
}

namespace Com.Evletro.Common.Config
{
    public class MentzBundle : Dictionary<string, object>
    {
        public MentzBundle(IDictionary<string, object> values) : base(values)
        {
        }
    }
}

namespace Com.Evletro.Common.Commands
{
    public enum MentzCommandAction { ITEM_SELECTED, SHOW_SNACKBAR, HIDE_SNACKBAR, SHOW_ERROR_ASSISTANT, REQUEST_TRIPS }

    public enum MentzCommandParameter { MESSAGE, DURATION, ERRORASSISTANTPARAMETER }

    public class MentzCommand
    {
        public MentzCommand(MentzCommandAction action)
        {
            Action = action;
        }

        public MentzCommandAction Action { get; }
        public Dictionary<MentzCommandParameter, object> Parameters { get; } = new Dictionary<MentzCommandParameter, object>();

        public void SetParameter(MentzCommandParameter parameter, object value)
        {
            Parameters[parameter] = value;
        }
    }

    // the page or view that carries out what a controller or view model asks for
    public interface ICommandListener
    {
        void OnCommandTriggered(object sender, MentzCommand command);
    }
}

namespace Com.Evletro.Common.ViewModels
{
    using Com.Evletro.Common.Commands;

    public class ViewModel
    {
        public ICommandListener ViewModelListener { get; set; }
    }
}

namespace Com.Evletro.Common.Views
{
    public abstract class Footer
    {
        public abstract View GetView();
    }

    public static class MentzThickness
    {
        public static Thickness Thickness(int left, int top, int right, int bottom) => new Thickness(left, top, right, bottom);
    }

    public static class MentzSnackbar
    {
        public enum SnackbarDuration { LONG }
    }

    public class ErrorAssistantParameters
    {
        public string Header { get; set; }
        public string Description { get; set; }
        public List<Action> Actions { get; set; }
        public List<string> ActionLabels { get; set; }
        public bool DontHideErrorAssistantOnClick { get; set; }
    }
}

namespace Com.Evletro.Common.Ticketing
{
    // what the framework's trip pages ask of the app's ticket shop
    public interface ITicketingManager
    {
        bool ShowProduct(Ticket ticket, Trip trip = null);
    }
}
