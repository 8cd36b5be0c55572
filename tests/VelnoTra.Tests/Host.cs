/*
 * Boots the app for tests the same way each time and supplies two helpers: a polling wait and a
 * recorder for the device's alert dialogs. Start sets the platform to Android, points the profile
 * store at a new folder, initializes Forms with the Android head's resources, routes HTTP through
 * a new EfaTripServer, then creates the app and sends its start. These are process-wide settings
 * that each Start overwrites, so parallel test runs are disabled for the assembly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Com.Evletro.Common.Http;
using Com.Evletro.Common.Profile.File;
using HandyTicket;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelnoTra.Tests
{
    // starts the app as example/ (and the Android head) does, with a fresh profile folder
    static class Host
    {
        static readonly string Profiles = Path.Combine(Path.GetTempPath(), "velnotra-tests");

        /// <summary>
        /// Profile folders left by an earlier run are removed once per process, before the first
        /// Start creates new ones.
        /// </summary>
        static Host()
        {
            if (Directory.Exists(Profiles))
            {
                Directory.Delete(Profiles, true);
            }
        }

        /// <summary>
        /// This property is replaced by each Start, so it refers to the handler of the latest
        /// start.
        /// </summary>
        public static EfaServer.EfaTripServer TripServer { get; private set; }

        public static App Start()
        {
            Device.RuntimePlatform = Device.Android;
            // a profile of its own: searches of earlier tests may still save to theirs
            FileProfileManager.Folder = Path.Combine(Profiles, Guid.NewGuid().ToString("N"));
            Forms.Init(typeof(VelnoTra.Droid.Resource).Assembly);
            HttpRequest.Handler = TripServer = new EfaServer.EfaTripServer("efa.vrr.de", HandyTicketServer.Instance);
            var app = new App();
            app.SendStart();
            return app;
        }
    
        /// <summary>
        /// The condition is checked before each 10 ms sleep. The test fails with "timed out" once
        /// 10 seconds have passed without it holding.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(10), "timed out");
                Thread.Sleep(10);
            }
        }
    }

    // the device's dialogs: records each alert and, if Answer is set, answers it
    sealed class Alerts : IDisposable
    {
        /// <summary>
        /// The list is guarded by a lock because it is written from the message callback and read
        /// by the test through Shown.
        /// </summary>
        readonly List<AlertArguments> _shown = new List<AlertArguments>();

        public Alerts(bool? answer = null)
        {
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) =>
            {
                lock (_shown) _shown.Add(alert);
                // With no answer given, the alert's result is never set and the dialog stays
                // pending.
                if (answer != null) alert.SetResult(answer.Value);
            });
        }

        /// <summary>
        /// Shown returns a copy, so callers can count and index it while new alerts arrive.
        /// </summary>
        public List<AlertArguments> Shown { get { lock (_shown) return new List<AlertArguments>(_shown); } }

        /// <summary>
        /// count is 1-based: WaitForAlert(2) waits until two alerts have been seen and returns the
        /// second.
        /// </summary>
        public AlertArguments WaitForAlert(int count = 1)
        {
            Host.WaitFor(() => Shown.Count >= count);
            return Shown[count - 1];
        }

        /// <summary>
        /// Unsubscribing keeps this recorder from recording or answering alerts raised by later
        /// tests.
        /// </summary>
        public void Dispose() => MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
    }
}
