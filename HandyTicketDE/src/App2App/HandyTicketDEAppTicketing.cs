/*
 * Hands a ticket purchase off to a separate ticketing app instead of buying inside this app.
 * StartPurchaseProcess ignores the trip and kvp and passes only the request id on. On the main
 * thread, the platform IOpenExternalApp service checks whether that app is installed. Android uses
 * the intent action and package for this check; iOS uses the store link and the scheme. If the app
 * is installed it is launched at once; otherwise a confirm/cancel dialog is shown and the app is
 * launched only on confirm.
 */
using System;
using System.Collections.Generic;
using Com.Evletro.Common.Efa.Basic;
using Com.Evletro.Common.I18n;
using Com.Evletro.Common.Util;
using Xamarin.Forms;

namespace HandyTicketDE.App2App {
    public class HandyTicketDEAppTicketing : HTDTicketingManager {
        public readonly string IntentAction = "de.evveria.htd.android.HTDExtAuskActivity";
        public readonly string PackageName = "de.evveria.htd.android";
        public readonly string ClassName = "de.evveria.htd.android.HTDExtAuskActivity";
        public readonly string AppStoreLink = "https://itunes.apple.com/de/app/handyticket-deutschland/id397986271?mt=8";
        /// <summary>
        /// IOSScheme is used both for the install check and as the launch URL prefix, e.g. request
        /// id "R1" becomes the scheme followed directly by "R1".
        /// </summary>
        public readonly string IOSScheme = "handyticket://";
        public HandyTicketDEAppTicketing(List<HTDConfiguration> htdConfigs, bool useTestSystem = false) : base(htdConfigs, useTestSystem, true) {
        }

        protected override void StartPurchaseProcess(Trip trip, string requestId, int kvp) {
            HandleTicketShopClick(requestId);
        }

        void HandleTicketShopClick(string requestId) {
            Device.BeginInvokeOnMainThread(async () => {
                bool appInstalled = false;
                // On any platform other than Android or iOS, appInstalled stays false, so the
                // dialog is shown.
                if (Device.RuntimePlatform == Device.Android) {
                    appInstalled = DependencyService.Get<IOpenExternalApp>().CheckExternalAppIsInstalled(IntentAction, PackageName).Result;
                } else if (Device.RuntimePlatform == Device.iOS) {
                    appInstalled = DependencyService.Get<IOpenExternalApp>().CheckExternalAppIsInstalled(AppStoreLink, IOSScheme).Result;
                }

                if (appInstalled) {
                    LaunchHTDApp(requestId);
                }
                else {
                    // On confirm, the launch is still attempted even though the app was not found;
                    // the store link (iOS) or missing-app extras (Android) go to the launch call.
                    if (await Application.Current.MainPage.DisplayAlert(I18n.Get("HandyTicket_Title_App2App"), I18n.Get("HandyTicket_ContentInfo_App2App"), I18n.Get("Confirm"), I18n.Get("Cancel"))) {
                        LaunchHTDApp(requestId);
                    }
                }
            });
        }

        void LaunchHTDApp(string requestId) {
            Dictionary<string, string> addParameter = new Dictionary<string, string>();

            Device.BeginInvokeOnMainThread(async () => {
                if (Device.RuntimePlatform == Device.Android) {
                    // On Android the request id travels as an extra keyed REF_EXT_VBA_RESULT,
                    // alongside the package and display name under the missing-app keys.
                    addParameter.Add("REF_EXT_VBA_RESULT", requestId);
                    addParameter.Add("com.zenbetec.ticketing.MissingAppPackage", "de.evveria.htd.android");
                    addParameter.Add("com.zenbetec.ticketing.MissingAppName", "Handyticket Deutschland");
                    DependencyService.Get<IOpenExternalApp>().Launch(null, PackageName, addParameter, null);
                }
                else if (Device.RuntimePlatform == Device.iOS) {
                    string url = IOSScheme + requestId;
                    DependencyService.Get<IOpenExternalApp>().Launch(AppStoreLink,
                        url, null, null);
                }

                // Error() is queried after whichever branch ran, including platforms where no
                // launch call was made.
                if (DependencyService.Get<IOpenExternalApp>().Error()) {
                    await Application.Current.MainPage.DisplayAlert(null, I18n.Get("HandyTicket_Error_Timeout"), null,
                        I18n.Get("Cancel"));
                }
            });
        }
    }
}
