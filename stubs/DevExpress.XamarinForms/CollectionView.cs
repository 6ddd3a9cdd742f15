// Stand-in for the DevExpress collection view for Xamarin.Forms, which NuGet does not serve. The
// list draws nothing; it holds its items and template, and the device raises its taps and swipes.
using System;
using System.Collections;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.CollectionView
{
    public static class Initializer
    {
        public static void Init()
        {
        }
    }

    public class CollectionViewGestureEventArgs : EventArgs
    {
        public CollectionViewGestureEventArgs(object item)
        {
            Item = item;
        }

        public object Item { get; }
    }

    public class SwipeItemTapEventArgs : EventArgs
    {
        public SwipeItemTapEventArgs(object item)
        {
            Item = item;
        }

        public object Item { get; }
    }

    /// <summary>
    /// Lista de elementos dibujados con ItemTemplate.
    /// </summary>
    public class DXCollectionView : View
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(DXCollectionView), null);

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate ItemTemplate { get; set; }

        public event EventHandler<CollectionViewGestureEventArgs> Tap;

        /// <summary>
        /// El usuario toca un elemento.
        /// </summary>
        public void Tocar(object elemento)
        {
            Tap?.Invoke(this, new CollectionViewGestureEventArgs(elemento));
        }
    }

    /// <summary>
    /// Elemento de lista con acciones al deslizarlo.
    /// </summary>
    public class SwipeContainer : ContentView
    {
        public View ItemView
        {
            get { return Content; }
            set { Content = value; }
        }

        public IList<SwipeItem> EndSwipeItems { get; } = new List<SwipeItem>();
    }

    /// <summary>
    /// Acción de un elemento deslizado.
    /// </summary>
    public class SwipeItem : BindableObject
    {
        public string Caption { get; set; }
        public Color BackgroundColor { get; set; }
        public ImageSource Image { get; set; }

        public event EventHandler<SwipeItemTapEventArgs> Invoked;

        /// <summary>
        /// El usuario elige la acción sobre el elemento de su fila.
        /// </summary>
        public void Invocar(object elemento)
        {
            Invoked?.Invoke(this, new SwipeItemTapEventArgs(elemento));
        }
    }
}
