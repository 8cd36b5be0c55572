/*
 * Describes an optional alert before buying a ticket: title, message and button texts, one action
 * per button, and a ShouldShow check.
 */
using System;
using Com.Evletro.Common.Util;
using Xamarin.Forms;

namespace HandyTicketDE {
    public interface IHTDPreTicketBuyAlert {
        string Title { get; }
        string Message { get; }
        string OkTitle { get; }
        string CancelTitle { get; }

        Action OkAction { get; }
        Action CancelAction { get; }

        bool ShouldShow();
    }
}
