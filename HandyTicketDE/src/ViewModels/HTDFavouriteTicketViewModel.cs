/*
 * Backs one favourite-ticket row with an ID, a title and a subtitle. Its lazily created command
 * forwards a tap to the listener as an ITEM_SELECTED command, with this view model as the sender.
 */
using Com.Evletro.Common.Commands;
using Com.Evletro.Common.ViewModels;
using Xamarin.Forms;

namespace HandyTicketDE.ViewModels {
    public class HTDFavouriteTicketViewModel : ViewModel {
        public int ID { get; set; }
        public string TitleText { get; set; }
        public string SubtitleText { get; set; }

        public Command ViewClickCommand {
            get {
                if (_viewClickCommand == null) {
                    _viewClickCommand = new Command(HandleViewClick);
                }
                return _viewClickCommand;
            }
        }
        Command _viewClickCommand;
        void HandleViewClick() {
            // With no listener set, a tap does nothing.
            if (ViewModelListener != null) {
                ViewModelListener.OnCommandTriggered(this, new MentzCommand(MentzCommandAction.ITEM_SELECTED));
            }
        }
    }
}
