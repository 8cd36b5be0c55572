/*
 * Starts the app: it merges the app's styles with the companion library's styles into the
 * application Resources, then sets up the profile manager and app config, and then hands off to a
 * base helper. The helper either runs full initialization and sets MainPage, or runs only the
 * essentials. Each lifecycle event is broadcast through MessagingCenter under a fixed message
 * name. App links are opened through the configured OpenUriHelper on every platform except iOS.
 */
using Com.Evletro.Common.Profile;
using Com.Evletro.Common.Profile.File;
using Com.Evletro.Common.Util;
using Com.Evletro.Companion.Template;
using Com.Evletro.Companion.Template.Page;
using Com.Evletro.Companion.Util;
using Com.Evletro.VelnoTra.Resources;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelnoTra
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application, Com.Evletro.Common.Template.IEvletroBaseApplication
    {

        BaseApplicationHelper _baseApplicationHelper;

        /// <summary>
        /// The parameterless constructor takes the full startup path, so MainPage is always
        /// created.
        /// </summary>
        public App() : this(false)
        {
        }

        public App(bool onlyEssentials)
        {
            InitializeComponent();
            // Styles are merged first, so they are already in Resources when MainPage is built
            // below.
            InitStyleResources();

            // important to initialize first!!!
            ProfileManager.Init(new FileProfileManager(true));
            AppConfig.Init (new VelnoTraAppConfig ());
            // The helper is created only after both Init calls, following the ordering comment
            // above.
            _baseApplicationHelper = new BaseApplicationHelper(this);

            // When onlyEssentials is true, MainPage is never assigned.
            if(!onlyEssentials)
            {
                _baseApplicationHelper.InitApplication();
                MainPage = new MainPage();
            }
            else
            {
                _baseApplicationHelper.InitEssentials();
            }
        }

        private void InitStyleResources()
        {
            if (Resources == null)
            {
                Resources = new ResourceDictionary();
            }

            ResourceDictionary appStyles = new Com.Evletro.VelnoTra.Resources.Styles_XF();
            ResourceDictionary companionStyles = new Com.Evletro.Companion.Resources.Styles_XF();

            // Add is called here without a ContainsKey check, so none of the app style keys may
            // already be in Resources.
            foreach (string key in appStyles.Keys)
            {
                Resources.Add(key, appStyles[key]);
            }

            // keep App Styles over Companion Styles
            foreach (string key in companionStyles.Keys)
            {
                // A key that exists in both dictionaries keeps the app value, and the companion
                // value is skipped.
                if (!Resources.ContainsKey(key))
                {
                    Resources.Add(key, companionStyles[key]);
                }
            }
        }

        protected override void OnAppLinkRequestReceived(Uri uri)
        {
            // On iOS, the uri goes straight to the base handler.
            if (Device.RuntimePlatform != Device.iOS)
            {
                try
                {
                    ((AppConfig)CompanionAppConfig.Instance).OpenUriHelper.OpenUri(uri, null);
                }
                catch (Exception e)
                {
                    // The exception is logged and not rethrown, so the base handler below still
                    // runs.
                    MentzLogger.e("Failed to open uri in OnAppLinkRequestReceived: " + uri.ToString() + " " + e);
                }
            }
            base.OnAppLinkRequestReceived(uri);
        }

        /// <summary>
        /// Sends a message to every view when the app is started. 
        /// These message can be e.g. used to open a view linked to a message like opening a Journey print view in the fullscreenview.
        /// </summary>
        protected override void OnStart ()
        {
            // Handle when your app starts
            MessagingCenter.Send<Application> (this, "OnAppStart");
        }

        protected override void OnSleep ()
        {
            // Handle when your app sleeps
            MessagingCenter.Send<Application> (this, "OnAppSleep");
        }

        protected override void OnResume ()
        {
            // Handle when your app resumes
            MessagingCenter.Send<Application> (this, "OnAppResume");
        }

        /// <summary>
        /// This interface member is left empty here.
        /// </summary>
        public void ResetSettings()
        {
            //empty
        }

        public void SetCustomizedControls()
        {
            //empty
        }

        public void OverridePages()
        {
            //empty
        }
    }
}
