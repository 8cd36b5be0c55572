// Stand-in for Xamarin.Forms: the elements, layouts and controls the app builds, without rendering.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Input;

namespace Xamarin.Forms
{
    public enum LayoutOptions { Start, Center, CenterAndExpand, FillAndExpand }
    public enum StackOrientation { Vertical, Horizontal }
    public enum TextAlignment { Start, Center }
    public enum LineBreakMode { NoWrap, WordWrap }
    public enum Aspect { AspectFit }
    public enum GridUnitType { Absolute, Star, Auto }

    public readonly record struct Thickness(double Left, double Top, double Right, double Bottom);

    public readonly record struct GridLength(double Value, GridUnitType GridUnitType)
    {
        public static readonly GridLength Star = new GridLength(1, GridUnitType.Star);
        public static readonly GridLength Auto = new GridLength(1, GridUnitType.Auto);

        public static implicit operator GridLength(double absoluteValue) => new GridLength(absoluteValue, GridUnitType.Absolute);
    }

    public class RowDefinition { public GridLength Height { get; set; } }
    public class ColumnDefinition { public GridLength Width { get; set; } }

    public readonly record struct Color(double R, double G, double B, double A)
    {
        public static readonly Color White = new Color(1, 1, 1, 1);
        public static readonly Color LightGray = FromHex("#d3d3d3");
        public static readonly Color Transparent = new Color(1, 1, 1, 0);

        // #rgb, #rrggbb or #aarrggbb
        public static Color FromHex(string hex)
        {
            var digits = hex.TrimStart('#');
            // A four-digit #argb is not expanded, so "#f00f" reads as 0x0000f00f with alpha 0, and
            // non-hex text makes uint.Parse throw. Xamarin.Forms expands #argb and returns
            // Color.Default for lengths it does not know.
            if (digits.Length == 3)
            {
                digits = string.Concat(digits.Select(c => new string(c, 2)));
            }
            if (digits.Length == 6)
            {
                digits = "ff" + digits;
            }
            var argb = uint.Parse(digits, NumberStyles.HexNumber);
            return new Color((argb >> 16 & 0xff) / 255.0, (argb >> 8 & 0xff) / 255.0, (argb & 0xff) / 255.0, (argb >> 24) / 255.0);
        }
    }

    public abstract class Element : BindableObject
    {
        public string AutomationId { get; set; }
    }

    public class VisualElement : Element
    {
        public bool IsVisible { get; set; } = true;
        public Color BackgroundColor { get; set; }
        public double HeightRequest { get; set; } = -1;
        public double WidthRequest { get; set; } = -1;
        public Style Style { get; set; }
    }

    public class View : VisualElement
    {
        public View()
        {
            GestureRecognizers = new ElementCollection<IGestureRecognizer>(this);
        }

        public LayoutOptions HorizontalOptions { get; set; }
        public LayoutOptions VerticalOptions { get; set; }
        public Thickness Margin { get; set; }
        public IList<IGestureRecognizer> GestureRecognizers { get; }

        internal override IEnumerable<BindableObject> LogicalChildren => GestureRecognizers.Cast<BindableObject>();
    }

    public abstract class Layout : View
    {
        public Thickness Padding { get; set; }
    }

    public abstract class Layout<T> : Layout where T : View
    {
        protected Layout()
        {
            Children = new ElementCollection<T>(this);
        }

        public IList<T> Children { get; }

        internal override IEnumerable<BindableObject> LogicalChildren => base.LogicalChildren.Concat(Children);
    }

    public class StackLayout : Layout<View>
    {
        public StackOrientation Orientation { get; set; }
    }

    public class Grid : Layout<View>
    {
        public Grid()
        {
            Children = new GridChildren(base.Children);
        }

        public new IGridList<View> Children { get; }
        public IList<RowDefinition> RowDefinitions { get; } = new List<RowDefinition>();
        public IList<ColumnDefinition> ColumnDefinitions { get; } = new List<ColumnDefinition>();

        public interface IGridList<T> : IList<T> where T : View
        {
            void Add(View view, int left, int top);
            void Add(View view, int left, int right, int top, int bottom);
        }

        // cells and spans place a child on screen, which a headless stand-in does not draw
        class GridChildren : System.Collections.ObjectModel.Collection<View>, IGridList<View>
        {
            public GridChildren(IList<View> children) : base(children) { }
            /// <summary>
            /// left and top are dropped, so no row or column is recorded on the child, whereas
            /// Xamarin.Forms sets Grid.Row and Grid.Column on it.
            /// </summary>
            public void Add(View view, int left, int top) => Add(view);
            public void Add(View view, int left, int right, int top, int bottom) => Add(view);
        }
    }

    public class ContentView : View { }

    public class Label : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Label));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public Color TextColor { get; set; }
        public LineBreakMode LineBreakMode { get; set; }
        public TextAlignment HorizontalTextAlignment { get; set; }
    }

    public abstract class ImageSource
    {
        public static ImageSource FromFile(string file) => new FileImageSource { File = file };
    }

    public class FileImageSource : ImageSource
    {
        public string File { get; set; }
    }

    public class Image : View
    {
        public ImageSource Source { get; set; }
        public Aspect Aspect { get; set; }
    }

    public class ActivityIndicator : View
    {
        public bool IsRunning { get; set; }
    }

    public interface IGestureRecognizer { }

    public class TapGestureRecognizer : Element, IGestureRecognizer
    {
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(TapGestureRecognizer));

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public event EventHandler Tapped;

        // what the platform does when the user taps the view this recognizer is on
        public void SendTapped(View sender)
        {
            // Handlers get EventArgs.Empty and the command gets null, where Xamarin.Forms passes
            // CommandParameter to the command and in TappedEventArgs.
            Tapped?.Invoke(sender, EventArgs.Empty);
            if (Command != null && Command.CanExecute(null))
            {
                Command.Execute(null);
            }
        }
    }

    public class Command : ICommand
    {
        readonly Action _execute;

        public Command(Action execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }
        public bool CanExecute(object parameter) => true;
        public void Execute(object parameter) => _execute();
    }

    public class DataTemplate
    {
        readonly Type _type;

        public DataTemplate(Type type)
        {
            _type = type;
        }

        public object CreateContent() => Activator.CreateInstance(_type);
    }

    public abstract class Cell : Element { }

    public class ViewCell : Cell
    {
        View _view;

        public View View
        {
            get { return _view; }
            set { _view = value; Adopt(value); }
        }

        internal override IEnumerable<BindableObject> LogicalChildren => _view == null ? base.LogicalChildren : new[] { _view };
    }

    public class ListView : View
    {
        public bool IsPullToRefreshEnabled { get; set; }
        public bool IsGroupingEnabled { get; set; }
        public bool HasUnevenRows { get; set; }
        public DataTemplate ItemTemplate { get; set; }
        public IEnumerable ItemsSource { get; set; }

        // one cell per item, made from ItemTemplate with the item as its BindingContext
        public IReadOnlyList<Cell> TemplatedItems => (ItemsSource ?? new object[0]).Cast<object>().Select(item =>
        {
            // This runs on every read of TemplatedItems, so each read makes fresh cells, while
            // Xamarin.Forms keeps its templated cells in a list.
            var cell = (Cell)ItemTemplate.CreateContent();
            cell.BindingContext = item;
            return cell;
        }).ToList();
    }
}
