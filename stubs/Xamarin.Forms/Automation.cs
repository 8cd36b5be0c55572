// Stand-in for Xamarin.Forms: accessibility properties, kept on the element.
namespace Xamarin.Forms
{
    public static class AutomationProperties
    {
        public static readonly BindableProperty NameProperty = BindableProperty.Create("Name", typeof(string), typeof(AutomationProperties));

        public static void SetName(BindableObject bindable, string value) => bindable.SetValue(NameProperty, value);
    }
}
