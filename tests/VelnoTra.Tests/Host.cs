using System;
using System.IO;
using Com.Evletro.Common.Profile.File;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelnoTra.Tests
{
    // starts the app as example/ (and the Android head) does, with a fresh profile folder
    static class Host
    {
        public static App Start()
        {
            Device.RuntimePlatform = Device.Android;
            FileProfileManager.Folder = Path.Combine(Path.GetTempPath(), "velnotra-tests-" + Guid.NewGuid().ToString("N"));
            Forms.Init(typeof(VelnoTra.Droid.Resource).Assembly);
            var app = new App();
            app.SendStart();
            return app;
        }
    }
}
