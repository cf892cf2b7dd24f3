/*
 * A Button subclass whose content comes from compiled XAML built by InitializeComponent, with an
 * added bindable ButtonColor that defaults to Color.Accent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxteVan.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FloatingActionButton : Button
    {
        public static BindableProperty ButtonColorProperty =
            BindableProperty.Create(nameof(ButtonColor), typeof(Xamarin.Forms.Color), typeof(FloatingActionButton),
                defaultValue: Xamarin.Forms.Color.Accent);

        /// <summary>
        /// Reads and writes go through the bindable property store, so bindings, styles and the
        /// XAML can set and observe it.
        /// </summary>
        public Xamarin.Forms.Color ButtonColor
        {
            get { return (Xamarin.Forms.Color)GetValue(ButtonColorProperty); }
            set { SetValue(ButtonColorProperty, value); }
        }

        public FloatingActionButton()
        {
            // Builds the XAML-declared parts; anything the markup sets up does not exist until
            // this has run.
            InitializeComponent();
        }
    }
}
