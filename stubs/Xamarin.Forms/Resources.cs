// Stand-in for Xamarin.Forms: resource dictionaries, styles and the XAML loading that InitializeComponent does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public class ResourceDictionary
    {
        readonly Dictionary<string, object> _inner = new Dictionary<string, object>();

        // the dictionary loaded from Source; its keys are found by the indexer, not by Keys or ContainsKey
        internal ResourceDictionary MergedInstance { get; set; }

        public ICollection<string> Keys => _inner.Keys;

        public bool ContainsKey(string key) => _inner.ContainsKey(key);

        public void Add(string key, object value) => _inner.Add(key, value);

        public object this[string index]
        {
            get
            {
                if (_inner.TryGetValue(index, out var value))
                {
                    return value;
                }
                if (MergedInstance != null)
                {
                    return MergedInstance[index];
                }
                throw new KeyNotFoundException($"The resource '{index}' is not present in the dictionary.");
            }
        }
    }

    public class Style
    {
        public Style(Type targetType)
        {
            TargetType = targetType;
        }

        public Type TargetType { get; }
        public IList<Setter> Setters { get; } = new List<Setter>();
    }

    public class Setter
    {
        public BindableProperty Property { get; set; }
        public object Value { get; set; }
    }
}

namespace Xamarin.Forms.Internals
{
    public class DynamicResource
    {
        public DynamicResource(string key)
        {
            Key = key;
        }

        public string Key { get; }
    }
}

namespace Xamarin.Forms.Xaml
{
    public enum XamlCompilationOptions { Skip = 1, Compile = 2 }

    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class)]
    public class XamlCompilationAttribute : Attribute
    {
        public XamlCompilationAttribute(XamlCompilationOptions xamlCompilationOptions) { }
    }

    public static class Extensions
    {
        static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2009/xaml";
        const string Forms = "http://xamarin.com/schemas/2014/forms";

        // loads the embedded .xaml whose x:Class is callingType into view
        public static TXaml LoadFromXaml<TXaml>(this TXaml view, Type callingType)
        {
            var assembly = callingType.Assembly;
            foreach (var name in assembly.GetManifestResourceNames().Where(n => n.EndsWith(".xaml")))
            {
                var root = Read(assembly, name);
                if ((string)root.Attribute(X + "Class") == callingType.FullName)
                {
                    if (view is Application application)
                    {
                        var resources = root.Elements().FirstOrDefault(e => e.Name.LocalName == "Application.Resources")?.Elements().First();
                        application.Resources = resources == null ? null : Fill(new ResourceDictionary(), resources, assembly, name);
                    }
                    else
                    {
                        // Any view other than an Application is cast to ResourceDictionary, so the
                        // XAML of a page throws InvalidCastException here, while Xamarin.Forms
                        // builds the page's whole element tree.
                        Fill((ResourceDictionary)(object)view, root, assembly, name);
                    }
                    return view;
                }
            }
            throw new InvalidOperationException("No embedded XAML for " + callingType.FullName);
        }

        static XElement Read(Assembly assembly, string resourceName)
        {
            using (var stream = assembly.GetManifestResourceStream(resourceName)
                ?? throw new FileNotFoundException("XAML resource not found: " + resourceName))
            {
                return XDocument.Load(stream).Root;
            }
        }

        static ResourceDictionary Fill(ResourceDictionary dictionary, XElement element, Assembly assembly, string resourceName)
        {
            var source = (string)element.Attribute("Source");
            if (source != null)
            {
                // relative to the folder of the XAML that names it, or to the project with a leading '/'
                var path = source.StartsWith("/") ? source.Substring(1) : Path.Combine(Path.GetDirectoryName(resourceName), source).Replace('\\', '/');
                dictionary.MergedInstance = Fill(new ResourceDictionary(), Read(assembly, path), assembly, path);
            }
            foreach (var item in element.Elements())
            {
                dictionary.Add((string)item.Attribute(X + "Key"), Create(item));
            }
            return dictionary;
        }

        static object Create(XElement item)
        {
            if (item.Name.LocalName == "Color")
            {
                return Convert(item.Value.Trim(), typeof(Color));
            }
            if (item.Name.LocalName == "Style")
            {
                var style = new Style(ResolveType((string)item.Attribute("TargetType"), item));
                foreach (var setter in item.Elements().Where(e => e.Name.LocalName == "Setter"))
                {
                    var property = (BindableProperty)style.TargetType.GetField((string)setter.Attribute("Property") + "Property",
                        BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy).GetValue(null);
                    style.Setters.Add(new Setter { Property = property, Value = Convert((string)setter.Attribute("Value"), property.ReturnType) });
                }
                return style;
            }
            // Only Color and Style entries are built, while Xamarin.Forms can create any type the
            // XAML names.
            throw new NotSupportedException("XAML element " + item.Name.LocalName);
        }

        static object Convert(string value, Type type)
        {
            if (value.StartsWith("{DynamicResource "))
            {
                return new DynamicResource(value.Substring(17).TrimEnd('}').Trim());
            }
            if (type == typeof(Color))
            {
                // Names find only the static fields this Color declares, so most colour names fail
                // here, while Xamarin.Forms knows its full set of named colours.
                return value.StartsWith("#") ? Color.FromHex(value) : typeof(Color).GetField(value).GetValue(null);
            }
            // Convert.ChangeType cannot turn a string into an enum, a Thickness or a similar value
            // and throws, where Xamarin.Forms uses the property type's type converter.
            return System.Convert.ChangeType(value, type);
        }

        // "Label", "{x:Type Label}" or "{x:Type prefix:Name}" with prefix "clr-namespace:NS;assembly=ASM"
        static Type ResolveType(string name, XElement scope)
        {
            if (name.StartsWith("{x:Type "))
            {
                name = name.Substring(8).TrimEnd('}').Trim();
            }
            var colon = name.IndexOf(':');
            var ns = colon < 0 ? scope.GetDefaultNamespace().NamespaceName : scope.GetNamespaceOfPrefix(name.Substring(0, colon)).NamespaceName;
            var typeName = name.Substring(colon + 1);
            if (ns == Forms)
            {
                return typeof(Application).Assembly.GetType("Xamarin.Forms." + typeName, true);
            }
            var parts = ns.Substring("clr-namespace:".Length).Split(";assembly=");
            return Assembly.Load(parts[1]).GetType(parts[0] + "." + typeName, true);
        }
    }
}
