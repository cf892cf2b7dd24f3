// Stand-in for Rg.Plugins.Popup: popup pages shown above the app on one popup stack, whichever page's
// Navigation pushes or pops them.
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        /// <summary>A tap outside the popup's content; returning false leaves the popup open.</summary>
        protected virtual bool OnBackgroundClicked() => true;

        /// <summary>The user taps outside the popup's content.</summary>
        public async Task SendBackgroundClicked()
        {
            if (OnBackgroundClicked())
                await PopupNavigation.RemovePageAsync(this);
        }
    }
}

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        static readonly List<PopupPage> stack = new List<PopupPage>();

        public static IReadOnlyList<PopupPage> PopupStack => stack;

        public static Task PushAsync(PopupPage page)
        {
            page.Parent = Application.Current;
            stack.Add(page);
            page.SendAppearing();
            return Task.CompletedTask;
        }

        public static Task RemovePageAsync(PopupPage page)
        {
            if (stack.Remove(page))
            {
                page.SendDisappearing();
                page.Parent = null;
            }
            return Task.CompletedTask;
        }

        public static async Task PopAllAsync()
        {
            while (stack.Count > 0)
                await RemovePageAsync(stack[stack.Count - 1]);
        }
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    public static class NavigationExtension
    {
        public static Task PushPopupAsync(this INavigation sender, PopupPage page, bool animate = true) =>
            PopupNavigation.PushAsync(page);

        public static Task PopAllPopupAsync(this INavigation sender, bool animate = true) =>
            PopupNavigation.PopAllAsync();
    }
}

namespace Rg.Plugins.Popup.Animations
{
    /// <summary>The popup XAML names this namespace; the stand-in shows popups without animation.</summary>
    public class ScaleAnimation
    {
    }
}
