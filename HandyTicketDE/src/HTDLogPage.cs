/*
 * Content page with no layout of its own; the constructor sets nothing.
 */
using Com.Evletro.Common.Page;
using HandyTicketDE.Views;
using Xamarin.Forms;

namespace HandyTicketDE
{
    public class HTDLogPage : MentzContentPage
    {
        public HTDLogPage()
        {
        }
    }
}
