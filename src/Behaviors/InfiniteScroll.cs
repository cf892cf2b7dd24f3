/*
 * A Xamarin.Forms ListView behavior that runs LoadMoreCommand when the row for the last item of
 * ItemsSource appears, if the command can execute. Attaching subscribes to ItemAppearing and
 * BindingContextChanged, and detaching unsubscribes from both. The behavior mirrors the list's
 * BindingContext so that LoadMoreCommand can bind to the same view model.
 */
using System.Collections;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace IxteVan.Behaviors
{
    /// <summary>
    /// Runs LoadMoreCommand when the last row of the list appears.
    /// </summary>
    public class InfiniteScroll : Behavior<ListView>
    {
        public static readonly BindableProperty LoadMoreCommandProperty =
            BindableProperty.Create(nameof(LoadMoreCommand), typeof(ICommand), typeof(InfiniteScroll));

        public ICommand LoadMoreCommand
        {
            get => (ICommand)GetValue(LoadMoreCommandProperty);
            set => SetValue(LoadMoreCommandProperty, value);
        }

        ListView listView;

        protected override void OnAttachedTo(ListView bindable)
        {
            base.OnAttachedTo(bindable);
            listView = bindable;
            // Copying the context on attach lets the command binding resolve before any context
            // change.
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += ListView_BindingContextChanged;
            bindable.ItemAppearing += ListView_ItemAppearing;
        }

        protected override void OnDetachingFrom(ListView bindable)
        {
            bindable.BindingContextChanged -= ListView_BindingContextChanged;
            bindable.ItemAppearing -= ListView_ItemAppearing;
            listView = null;
            base.OnDetachingFrom(bindable);
        }

        void ListView_BindingContextChanged(object sender, System.EventArgs e)
        {
            BindingContext = listView.BindingContext;
        }

        void ListView_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // An ItemsSource that is not an IList never triggers loading.
            var items = listView.ItemsSource as IList;
            // Items are compared by reference, so with 20 items only items[19] fires. A Count of 0
            // stops the check before index -1.
            if (items != null && items.Count > 0 && e.Item == items[items.Count - 1] && LoadMoreCommand != null && LoadMoreCommand.CanExecute(null))
            {
                LoadMoreCommand.Execute(null);
            }
        }
    }
}
