// Stand-in for Xamarin.Forms (no registry serves it): bindable properties, binding contexts and
// bindings by property path, headless.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Xamarin.Forms
{
    public class BindableProperty
    {
        public string PropertyName { get; private set; }
        public Type ReturnType { get; private set; }
        public object DefaultValue { get; private set; }

        public static BindableProperty Create(string propertyName, Type returnType, Type declaringType, object defaultValue = null)
        {
            // declaringType is dropped and defaultValue is not checked, whereas Xamarin.Forms
            // keeps the declaring type and throws when the default does not fit returnType.
            return new BindableProperty { PropertyName = propertyName, ReturnType = returnType, DefaultValue = defaultValue };
        }
    }

    public abstract class BindableObject
    {
        readonly Dictionary<BindableProperty, object> _values = new Dictionary<BindableProperty, object>();
        readonly Dictionary<BindableProperty, string> _bindings = new Dictionary<BindableProperty, string>();
        object _bindingContext;
        bool _bindingContextSet;
        INotifyPropertyChanged _observedContext;
        internal BindableObject Parent;

        // inherited from the parent unless set on this object
        public object BindingContext
        {
            get { return _bindingContextSet ? _bindingContext : Parent?.BindingContext; }
            set { _bindingContext = value; _bindingContextSet = true; OnBindingContextChanged(); }
        }

        public object GetValue(BindableProperty property)
        {
            return _values.TryGetValue(property, out var value) ? value : property.DefaultValue;
        }

        public void SetValue(BindableProperty property, object value)
        {
            // Neither PropertyChanging nor PropertyChanged is raised here, unlike Xamarin.Forms.
            _values[property] = value;
        }

        internal void SetBinding(BindableProperty property, string path)
        {
            _bindings[property] = path;
            ApplyBinding(property, path);
        }

        internal virtual IEnumerable<BindableObject> LogicalChildren => Array.Empty<BindableObject>();

        internal void Adopt(BindableObject child)
        {
            if (child == null)
            {
                return;
            }
            child.Parent = this;
            child.OnBindingContextChanged();
        }

        void OnBindingContextChanged()
        {
            var context = BindingContext;
            if (_observedContext != null)
            {
                _observedContext.PropertyChanged -= OnContextPropertyChanged;
            }
            _observedContext = _bindings.Count > 0 ? context as INotifyPropertyChanged : null;
            if (_observedContext != null)
            {
                _observedContext.PropertyChanged += OnContextPropertyChanged;
            }
            foreach (var binding in _bindings)
            {
                ApplyBinding(binding.Key, binding.Value);
            }
            foreach (var child in LogicalChildren)
            {
                child.OnBindingContextChanged();
            }
        }

        void OnContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            foreach (var binding in _bindings)
            {
                if (binding.Value == e.PropertyName)
                {
                    ApplyBinding(binding.Key, binding.Value);
                }
            }
        }

        void ApplyBinding(BindableProperty property, string path)
        {
            var context = BindingContext;
            // The path is taken as one property name on the context, so a dotted or indexed path
            // yields null, where Xamarin.Forms follows each part.
            SetValue(property, context?.GetType().GetProperty(path)?.GetValue(context));
        }
    }

    public static class BindableObjectExtensions
    {
        public static void SetBinding(this BindableObject self, BindableProperty targetProperty, string path)
        {
            self.SetBinding(targetProperty, path);
        }
    }

    // a child list that hands its owner's binding context on to what is added
    class ElementCollection<T> : Collection<T>
    {
        readonly BindableObject _owner;

        public ElementCollection(BindableObject owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            _owner.Adopt(item as BindableObject);
        }
    }
}
