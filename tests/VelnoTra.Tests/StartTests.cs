/*
 * Tests what a normal start sets up: the app config with its customizers and ticketing manager,
 * profile defaults, texts, styles and the main page. A start for a background job must set up the
 * config but leave the main page null. Lifecycle events are checked by subscribing to
 * MessagingCenter and recording the order of messages. App links are checked by capturing Trace
 * output and reading which URIs the OpenUriHelper received.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Com.Evletro.Common.Util;
using Com.Evletro.Companion.Template;
using Com.Evletro.Companion.Views;
using VelnoTra.Controller;
using VelnoTra.Util;
using VelnoTra.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace VelnoTra.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartRegistersTheAppsCustomizationsAndMainPage()
        {
            var app = Host.Start();
            var config = CompanionAppConfig.Instance;

            Assert.IsType<VelnoTraAppConfig>(config);
            Assert.IsType<MELDAVELTripPageController>(config.CreateTripPageController());
            Assert.IsType<MELDAVELTicketingCustomizer>(config.TicketingCustomizer);
            Assert.IsType<MELDAVELRequestCustomizer>(config.RequestCustomizer);
            Assert.IsType<MELDAVELOdvNamingCustomizer>(config.OdvNamingCustomizer);
            Assert.IsType<MELDAVELMentzMapIconHelper>(config.MapIconHelper);
            // These two types are compared by name, so the test needs no reference to their
            // namespaces.
            Assert.Equal("MELDAVELDisruptionLineComparer", config.DisruptionLineComparer.GetType().Name);
            Assert.Equal("MELDAVELDisruptionPageHeaderView", config.CreateDisruptionPageHeaderView().GetType().Name);
            Assert.IsType<MELDAVELDepartureResultPageFooter>(config.DepartureResultPageFooter);
            Assert.IsType<DSWHTDTicketingManager>(config.TicketingManager);
            // The active HTD configuration must use the "vrr" net.
            Assert.Equal("vrr", ((DSWHTDTicketingManager)config.TicketingManager).ActiveHTDConfiguration.Net);
            // Bike sharing is off by default, stored as the string "false".
            Assert.Equal("false", Com.Evletro.Common.Profile.ProfileManager.Instance.GetSetting("useBikeSharing", null));
            Assert.IsType<Com.Evletro.Companion.Template.Page.MainPage>(app.MainPage);
            // Texts resolve to German, so the app's own translations must be registered at start.
            Assert.Equal("Keine Verbindungen gefunden", Com.Evletro.Common.I18n.I18n.Get("Error_NoTrips_Header"));

            // a start for a background job: essentials only, no main page
            Assert.Null(new App(true).MainPage);
            // The background start must leave the config as the app's own type.
            Assert.IsType<VelnoTraAppConfig>(CompanionAppConfig.Instance);
        }

        [Fact]
        public void AppStylesWinOverTemplateAndCompanionStyles()
        {
            var resources = Host.Start().Resources;

            // Keys defined by the app override those from the template and companion dictionaries,
            // so PrimaryColor must be the app's value.
            Assert.Equal(Color.FromHex("#f03c19"), resources["PrimaryColor"]);
            Assert.IsType<Style>(resources["LabelMediumStyle"]);
            Assert.IsType<Style>(resources["LabelSmallStyle"]);
            Assert.IsType<Color>(resources["ToolbarElementColor"]);
            // Both ODV input styles must share the same three setters, in this order.
            foreach (var key in new[] { "OdvInputViewSelected", "OdvInputViewUnselected" })
            {
                var style = (Style)resources[key];
                Assert.Equal(typeof(OdvInputView), style.TargetType);
                Assert.Equal(Color.FromHex("#fc775d"), style.Setters[0].Value);
                Assert.Equal(Color.Transparent, style.Setters[1].Value);
                // Setter 2 is a DynamicResource reference, not a fixed colour, so it follows later
                // changes to ToolbarElementColor.
                Assert.Equal("ToolbarElementColor", ((DynamicResource)style.Setters[2].Value).Key);
            }
            // Indexing a missing key throws instead of returning null.
            Assert.Throws<KeyNotFoundException>(() => resources["NoSuchStyle"]);
        }

        [Fact]
        public void LifecycleSendsMessagesAndAppLinksGoToTheOpenUriHelperOnAndroid()
        {
            var app = Host.Start();
            var received = new List<string>();
            var subscriber = new object();
            foreach (var message in new[] { "OnAppStart", "OnAppSleep", "OnAppResume" })
            {
                // One subscriber object holds all three subscriptions, so it can unsubscribe them
                // below.
                MessagingCenter.Subscribe<Application>(subscriber, message, sender => received.Add(message));
            }
            app.SendStart();
            app.SendSleep();
            app.SendResume();
            foreach (var message in new[] { "OnAppStart", "OnAppSleep", "OnAppResume" })
            {
                // Unsubscribes before asserting, so the list can't grow after the three lifecycle
                // calls.
                MessagingCenter.Unsubscribe<Application>(subscriber, message);
            }
            // The messages must arrive once each, in lifecycle order.
            Assert.Equal(new[] { "OnAppStart", "OnAppSleep", "OnAppResume" }, received);

            var log = new StringWriter();
            var listener = new TextWriterTraceListener(log);
            // Trace output is captured so any logged "Failed" from link handling can be found.
            Trace.Listeners.Add(listener);
            var link = new Uri("velnotra://trip?origin=20051234&destination=20018235");
            app.SendOnAppLinkRequestReceived(link);
            Device.RuntimePlatform = Device.iOS;
            // On iOS the link must not reach the OpenUriHelper, so only the Android link appears
            // in Opened.
            app.SendOnAppLinkRequestReceived(new Uri("velnotra://ios"));
            Device.RuntimePlatform = Device.Android;
            // The listener is removed and flushed before the log is read, so all output is in the
            // writer.
            Trace.Listeners.Remove(listener);
            listener.Flush();
            Assert.Equal(new[] { link }, ((OpenUriHandler)AppConfig.Instance.OpenUriHelper).Opened);
            Assert.DoesNotContain("Failed", log.ToString());
        }
    }
}
