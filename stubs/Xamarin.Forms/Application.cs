// Stand-in for Xamarin.Forms: application, pages and navigation stacks, the device's alert dialog,
// MessagingCenter, Device and DependencyService, headless.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public class Application : Element
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; set; }
        public Page MainPage { get; set; }
        /// <summary>
        /// Unset, this reads null, unlike Xamarin.Forms, whose getter creates and keeps an empty
        /// ResourceDictionary on first read.
        /// </summary>
        public ResourceDictionary Resources { get; set; }

        // what the platform calls on the app's lifecycle and on an app link
        public void SendStart() => OnStart();
        public void SendSleep() => OnSleep();
        public void SendResume() => OnResume();
        public void SendOnAppLinkRequestReceived(Uri uri) => OnAppLinkRequestReceived(uri);

        protected virtual void OnStart() { }
        protected virtual void OnSleep() { }
        protected virtual void OnResume() { }
        protected virtual void OnAppLinkRequestReceived(Uri uri) { }
    }

    public class Page : VisualElement
    {
        public const string AlertSignalName = "Xamarin.SendAlert";

        INavigation _navigation;

        public string Title { get; set; }
        public INavigation Navigation => _navigation ?? (_navigation = new NavigationStacks());

        // the device's dialog: sent to the platform, which answers through AlertArguments.SetResult
        public Task<bool> DisplayAlert(string title, string message, string accept, string cancel)
        {
            var args = new AlertArguments(title, message, accept, cancel);
            MessagingCenter.Send(this, AlertSignalName, args);
            return args.Result.Task;
        }

        public Task DisplayAlert(string title, string message, string cancel)
        {
            return DisplayAlert(title, message, null, cancel);
        }
    }

    public class ContentPage : Page
    {
        View _content;

        public View Content
        {
            get { return _content; }
            set { _content = value; Adopt(value); }
        }

        internal override IEnumerable<BindableObject> LogicalChildren => _content == null ? base.LogicalChildren : new[] { _content };
    }

    public interface INavigation
    {
        IReadOnlyList<Page> NavigationStack { get; }
        IReadOnlyList<Page> ModalStack { get; }
        Task PushAsync(Page page);
        Task PushAsync(Page page, bool animated);
        Task PushModalAsync(Page page, bool animated);
        Task<Page> PopAsync();
    }

    class NavigationStacks : INavigation
    {
        readonly List<Page> _stack = new List<Page>();
        readonly List<Page> _modal = new List<Page>();

        public IReadOnlyList<Page> NavigationStack => _stack;
        public IReadOnlyList<Page> ModalStack => _modal;

        public Task PushAsync(Page page) => PushAsync(page, true);

        /// <summary>
        /// Any page may push here, and the page is only appended to a list, with nothing shown or
        /// animated. Xamarin.Forms on Android instead throws when the page does not sit inside a
        /// NavigationPage.
        /// </summary>
        public Task PushAsync(Page page, bool animated)
        {
            _stack.Add(page);
            return Task.CompletedTask;
        }

        public Task PushModalAsync(Page page, bool animated)
        {
            _modal.Add(page);
            return Task.CompletedTask;
        }

        public Task<Page> PopAsync()
        {
            var page = _stack.LastOrDefault();
            if (page != null)
            {
                _stack.RemoveAt(_stack.Count - 1);
            }
            return Task.FromResult(page);
        }
    }

    public static class MessagingCenter
    {
        class Subscription
        {
            /// <summary>
            /// Subscribers are held by strong references, so one that never unsubscribes stays
            /// alive and keeps getting messages. Xamarin.Forms holds them weakly and drops those
            /// that are collected.
            /// </summary>
            public object Subscriber;
            public string Message;
            public Type SenderType;
            public Type ArgsType;
            public Action<object, object> Callback;
        }

        static readonly List<Subscription> _subscriptions = new List<Subscription>();

        public static void Send<TSender>(TSender sender, string message) where TSender : class
        {
            Deliver(typeof(TSender), null, sender, message, null);
        }

        public static void Send<TSender, TArgs>(TSender sender, string message, TArgs args) where TSender : class
        {
            Deliver(typeof(TSender), typeof(TArgs), sender, message, args);
        }

        public static void Subscribe<TSender>(object subscriber, string message, Action<TSender> callback) where TSender : class
        {
            Add(subscriber, message, typeof(TSender), null, (s, a) => callback((TSender)s));
        }

        public static void Subscribe<TSender, TArgs>(object subscriber, string message, Action<TSender, TArgs> callback) where TSender : class
        {
            Add(subscriber, message, typeof(TSender), typeof(TArgs), (s, a) => callback((TSender)s, (TArgs)a));
        }

        public static void Unsubscribe<TSender>(object subscriber, string message) where TSender : class
        {
            Remove(subscriber, message, typeof(TSender), null);
        }

        public static void Unsubscribe<TSender, TArgs>(object subscriber, string message) where TSender : class
        {
            Remove(subscriber, message, typeof(TSender), typeof(TArgs));
        }

        static void Add(object subscriber, string message, Type senderType, Type argsType, Action<object, object> callback)
        {
            lock (_subscriptions)
            {
                _subscriptions.Add(new Subscription { Subscriber = subscriber, Message = message, SenderType = senderType, ArgsType = argsType, Callback = callback });
            }
        }

        static void Remove(object subscriber, string message, Type senderType, Type argsType)
        {
            lock (_subscriptions)
            {
                _subscriptions.RemoveAll(s => s.Subscriber == subscriber && s.Message == message && s.SenderType == senderType && s.ArgsType == argsType);
            }
        }

        static void Deliver(Type senderType, Type argsType, object sender, string message, object args)
        {
            List<Subscription> matching;
            lock (_subscriptions)
            {
                matching = _subscriptions.Where(s => s.Message == message && s.ArgsType == argsType && s.SenderType.IsAssignableFrom(senderType)).ToList();
            }
            foreach (var subscription in matching)
            {
                subscription.Callback(sender, args);
            }
        }
    }

    /// <summary>
    /// RuntimePlatform below starts as Android and has a public setter, while Xamarin.Forms exposes
    /// it read-only and takes it from the running platform.
    /// </summary>
    public static class Device
    {
        public const string Android = "Android";
        public const string iOS = "iOS";

        // set by the host that runs the app
        public static string RuntimePlatform { get; set; } = Android;

        // headless: the calling thread stands for the main thread
        public static void BeginInvokeOnMainThread(Action action)
        {
            // The action runs at once, before this method returns, whereas Xamarin.Forms queues it
            // on the main thread, so code after the call here already sees its effects.
            action();
        }
    }

    public enum DependencyFetchTarget { GlobalInstance, NewInstance }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class DependencyAttribute : Attribute
    {
        public DependencyAttribute(Type implementorType)
        {
            Implementor = implementorType;
        }

        public Type Implementor { get; }
    }

    public static class DependencyService
    {
        static readonly List<Type> _implementors = new List<Type>();
        static readonly Dictionary<Type, object> _globalInstances = new Dictionary<Type, object>();

        internal static void Register(Type implementor)
        {
            lock (_implementors)
            {
                _implementors.Remove(implementor);
                _implementors.Add(implementor);
            }
        }

        public static T Get<T>(DependencyFetchTarget fetchTarget = DependencyFetchTarget.GlobalInstance) where T : class
        {
            lock (_implementors)
            {
                var implementor = _implementors.LastOrDefault(typeof(T).IsAssignableFrom);
                if (implementor == null)
                {
                    return null;
                }
                if (fetchTarget == DependencyFetchTarget.NewInstance)
                {
                    return (T)Activator.CreateInstance(implementor);
                }
                if (!_globalInstances.TryGetValue(implementor, out var instance))
                {
                    _globalInstances[implementor] = instance = Activator.CreateInstance(implementor);
                }
                return (T)instance;
            }
        }
    }

    public static class Forms
    {
        // what the platform head does before LoadApplication: registers the [assembly: Dependency] services
        public static void Init(params Assembly[] assemblies)
        {
            foreach (var attribute in assemblies.SelectMany(a => a.GetCustomAttributes<DependencyAttribute>()))
            {
                DependencyService.Register(attribute.Implementor);
            }
        }
    }
}

namespace Xamarin.Forms.Internals
{
    public class AlertArguments
    {
        public AlertArguments(string title, string message, string accept, string cancel)
        {
            Title = title;
            Message = message;
            Accept = accept;
            Cancel = cancel;
        }

        public string Title { get; }
        public string Message { get; }
        public string Accept { get; }
        public string Cancel { get; }
        public TaskCompletionSource<bool> Result { get; } = new TaskCompletionSource<bool>();

        public void SetResult(bool result) => Result.TrySetResult(result);
    }
}
