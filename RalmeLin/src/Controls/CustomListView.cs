/*
 * A ListView whose scroll bar visibility is exposed as plain bindable bools, hiding ListView's own
 * members of those names with `new`, plus a stored Bounce flag.
 */
using System;
using Xamarin.Forms;

namespace RalmeLin
{
    public class CustomListView : ListView
    {
        /// <summary>
        /// Both default to true; as `new` members they are reached only through a
        /// CustomListView-typed reference, while code holding a ListView reaches the base
        /// properties.
        /// </summary>
        public new static readonly BindableProperty VerticalScrollBarVisibilityProperty = BindableProperty.Create(nameof(VerticalScrollBarVisibility), typeof(bool), typeof(CustomListView), true);
        public new static readonly BindableProperty HorizontalScrollBarVisibilityProperty = BindableProperty.Create(nameof(HorizontalScrollBarVisibility), typeof(bool), typeof(CustomListView), true);

        public CustomListView()
        {
        }

        /// <summary>
        /// The Parameter attribute lets XAML pass CachingStrategy to this constructor, which
        /// forwards it to ListView.
        /// </summary>
        public CustomListView([Parameter("CachingStrategy")] ListViewCachingStrategy cachingStrategy) : base(cachingStrategy)
        {
        }

        public bool Bounce { get; set; } = true;

        public new bool VerticalScrollBarVisibility
        {
            get => (bool)GetValue(VerticalScrollBarVisibilityProperty);
            set => SetValue(VerticalScrollBarVisibilityProperty, value);
        }

        public new bool HorizontalScrollBarVisibility
        {
            get => (bool)GetValue(HorizontalScrollBarVisibilityProperty);
            set => SetValue(HorizontalScrollBarVisibilityProperty, value);
        }
    }
}

namespace Xamarin.Forms
{
    // Xamarin.Forms keeps its own copy internal; XamlC matches this attribute by full name to map CachingStrategy="…" to the ctor.
    [AttributeUsage(AttributeTargets.Parameter)]
    sealed class ParameterAttribute : Attribute
    {
        public ParameterAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
