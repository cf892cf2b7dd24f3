/*
 * Builds the goods-request detail page entirely in code, with cancel and add toolbar commands,
 * location pickers, a required remark editor, three priority switches, quantity and unit rows,
 * departure and arrival pickers, PO and LOT fields, and a floating mail button. Every control
 * binds by property path to the page's BindingContext, so that object must expose each named
 * property and command.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using IxteVan.Controls;
using IxteVan.Helpers;
using Newtonsoft.Json;
using SuaveControls.MaterialForms;


namespace IxteVan.View
{
    public partial class NewRequestDetailGoodsPage : ContentPage
    {
        /// <summary>
        /// These are assigned only inside InitializeComponent, so they stay null until it has run.
        /// </summary>
        StackLayout stack_layout_Location;
        Switch sw_normal, sw_high, sw_veryhigh;
        FloatingActionButton FAB;

        private void InitializeComponent()
        {
            var medium = Device.GetNamedSize(NamedSize.Medium, typeof(Label));

            Title = Translate("NewDetailGoods");
            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);

            var cancelItem = new ToolbarItem { Text = Translate("Cancel"), Priority = 0, Order = ToolbarItemOrder.Primary };
            cancelItem.SetBinding(MenuItem.CommandProperty, "CancelCommand");
            ToolbarItems.Add(cancelItem);

            var addItem = new ToolbarItem { Text = Translate("Add"), Priority = 0, Order = ToolbarItemOrder.Primary };
            addItem.SetBinding(MenuItem.CommandProperty, "AddCommand");
            ToolbarItems.Add(addItem);

            var mainStack = new StackLayout { Padding = new Thickness(30, 10, 30, 10) };

            stack_layout_Location = new StackLayout();
            stack_layout_Location.Children.Add(CreateLocationPicker("FromLocation", "FromLocationSelected"));
            stack_layout_Location.Children.Add(CreateLocationPicker("ToLocation", "ToLocationSelected"));
            mainStack.Children.Add(stack_layout_Location);

            var remarkHeader = new StackLayout { Orientation = StackOrientation.Horizontal };
            remarkHeader.Children.Add(new Label { Text = Translate("Remark"), FontSize = medium });
            remarkHeader.Children.Add(new Label
            {
                Text = "*",
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                TextColor = Color.Red,
                FontSize = medium
            });
            var remarkEditor = new Editor { Keyboard = Keyboard.Text, HeightRequest = 150 };
            remarkEditor.SetBinding(Editor.TextProperty, "RemarksRequester");
            var remarkStack = new StackLayout();
            remarkStack.Children.Add(remarkHeader);
            remarkStack.Children.Add(remarkEditor);
            mainStack.Children.Add(remarkStack);

            var priorityGrid = new Grid();
            for (var i = 0; i < 3; i++)
                priorityGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            for (var i = 0; i < 2; i++)
                priorityGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            priorityGrid.Children.Add(new Label { Text = Translate("Normal"), FontSize = medium, HorizontalOptions = LayoutOptions.End }, 0, 0);
            priorityGrid.Children.Add(new Label { Text = Translate("High"), FontSize = medium, HorizontalOptions = LayoutOptions.End }, 0, 1);
            priorityGrid.Children.Add(new Label { Text = Translate("VeryHigh"), FontSize = medium, HorizontalOptions = LayoutOptions.End }, 0, 2);

            sw_normal = new Switch();
            sw_normal.Toggled += normal_clicked;
            sw_normal.SetBinding(Switch.IsToggledProperty, "Normal");
            priorityGrid.Children.Add(sw_normal, 1, 0);

            sw_high = new Switch();
            sw_high.Toggled += high_clicked;
            sw_high.SetBinding(Switch.IsToggledProperty, "High");
            priorityGrid.Children.Add(sw_high, 1, 1);

            sw_veryhigh = new Switch();
            sw_veryhigh.Toggled += veryhigh_clicked;
            sw_veryhigh.SetBinding(Switch.IsToggledProperty, "VeryHigh");
            priorityGrid.Children.Add(sw_veryhigh, 1, 2);

            var priorityStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            priorityStack.Children.Add(priorityGrid);
            mainStack.Children.Add(priorityStack);

            var detailGrid = new Grid { HorizontalOptions = LayoutOptions.FillAndExpand };
            for (var i = 0; i < 8; i++)
                detailGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            for (var i = 0; i < 2; i++)
                detailGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            detailGrid.Children.Add(CreateQuantityEntry("Qty0", "QuantityOfGoodsUnit"), 0, 0);
            detailGrid.Children.Add(CreateUnitPicker("Unit0", "UnitSelected"), 1, 0);
            detailGrid.Children.Add(CreateQuantityEntry("Qty1", "QuantityOfGoodsUnit1"), 0, 1);
            detailGrid.Children.Add(CreateUnitPicker("Unit1", "Unit1Selected"), 1, 1);
            detailGrid.Children.Add(CreateQuantityEntry("Qty2", "QuantityOfGoodsUnit2"), 0, 2);
            detailGrid.Children.Add(CreateUnitPicker("Unit2", "Unit2Selected"), 1, 2);
            detailGrid.Children.Add(CreateQuantityEntry("Qty3", "QuantityOfGoodsUnit3"), 0, 3);
            detailGrid.Children.Add(CreateUnitPicker("Unit3", "Unit3Selected"), 1, 3);

            detailGrid.Children.Add(new Label { Text = Translate("DepartureDate"), FontSize = medium, VerticalOptions = LayoutOptions.Center }, 0, 4);
            detailGrid.Children.Add(CreateDatePicker("ExpectedDepartureDate"), 1, 4);
            detailGrid.Children.Add(CreateTimePicker("ExpectedDepartureTime"), 1, 5);

            detailGrid.Children.Add(new Label { Text = Translate("ArrivalDate"), FontSize = medium, VerticalOptions = LayoutOptions.Center }, 0, 6);
            detailGrid.Children.Add(CreateDatePicker("ExpectedArrivalDate"), 1, 6);
            detailGrid.Children.Add(CreateTimePicker("ExpectedArrivalTime"), 1, 7);

            mainStack.Children.Add(detailGrid);

            mainStack.Children.Add(new Label { Text = "PO:", FontSize = medium });

            var poEditor = new Editor { Keyboard = Keyboard.Text, HeightRequest = 100 };
            poEditor.SetBinding(Editor.TextProperty, "PO");
            mainStack.Children.Add(poEditor);

            var lotEntry = new Entry { Keyboard = Keyboard.Text, Placeholder = "LOT" };
            lotEntry.SetBinding(Entry.TextProperty, "LOT");
            mainStack.Children.Add(lotEntry);

            var scrollView = new ScrollView { Content = mainStack };
            var contentView = new ContentView { Content = scrollView };
            RelativeLayout.SetWidthConstraint(contentView, Constraint.RelativeToParent(parent => parent.Width));
            RelativeLayout.SetHeightConstraint(contentView, Constraint.RelativeToParent(parent => parent.Height));

            var relativeLayout = new RelativeLayout();
            ((System.Collections.Generic.ICollection<Xamarin.Forms.View>)relativeLayout.Children).Add(contentView);

            FAB = new FloatingActionButton();
            RelativeLayout.SetXConstraint(FAB, Constraint.RelativeToParent(parent => parent.Width - 80));
            RelativeLayout.SetYConstraint(FAB, Constraint.RelativeToParent(parent => parent.Height - 80));
            FAB.SetValue(Button.ImageProperty, (FileImageSource)"ic_mail_outline.png");
            FAB.SetValue(FloatingActionButton.ButtonColorProperty, Color.FromHex("#E01A22"));
            FAB.SetBinding(Button.CommandProperty, "EmailPopupCommand");
            ((System.Collections.Generic.ICollection<Xamarin.Forms.View>)relativeLayout.Children).Add(FAB);

            Content = relativeLayout;
        }

        /// <summary>
        /// The returned text is used for page, toolbar, label, placeholder and picker titles.
        /// </summary>
        private static string Translate(string key)
        {
            // A null service provider works here only because ProvideValue never reads it. A
            // missing key shows as itself.
            return (string)new TranslateExtension { Text = key }.ProvideValue(null);
        }

        private static Picker CreateLocationPicker(string titleKey, string selectedPath)
        {
            // Each location picker shares the ListLocation source but writes its choice to its own
            // selectedPath.
            var picker = new Picker { Title = Translate(titleKey), HorizontalOptions = LayoutOptions.FillAndExpand };
            picker.SetBinding(Picker.ItemsSourceProperty, "ListLocation");
            picker.ItemDisplayBinding = new Binding("LocationName");
            picker.SetBinding(Picker.SelectedItemProperty, selectedPath);
            return picker;
        }

        private static StackLayout CreateQuantityEntry(string placeholderKey, string quantityPath)
        {
            // Numeric keyboard is applied through SetValue on MaterialEntry's own
            // KeyboardProperty.
            var entry = new MaterialEntry { Placeholder = Translate(placeholderKey) };
            entry.SetValue(MaterialEntry.KeyboardProperty, Keyboard.Numeric);
            entry.HorizontalOptions = LayoutOptions.FillAndExpand;
            entry.SetBinding(MaterialEntry.TextProperty, quantityPath);

            var stack = new StackLayout { Orientation = StackOrientation.Horizontal };
            stack.Children.Add(entry);
            return stack;
        }

        private static StackLayout CreateUnitPicker(string titleKey, string selectedPath)
        {
            var picker = new Picker { Title = Translate(titleKey), HorizontalOptions = LayoutOptions.FillAndExpand };
            picker.SetBinding(Picker.ItemsSourceProperty, "ListUnitGoods");
            // All four unit pickers list ListUnitGoods items by ClassDetailValue, each storing
            // into a separate path.
            picker.ItemDisplayBinding = new Binding("ClassDetailValue");
            picker.SetBinding(Picker.SelectedItemProperty, selectedPath);

            var stack = new StackLayout { Orientation = StackOrientation.Horizontal };
            stack.Children.Add(picker);
            return stack;
        }

        private static StackLayout CreateDatePicker(string datePath)
        {
            // Day-month-year order is fixed by this format regardless of device locale.
            var datePicker = new DatePicker { Format = "dd-MM-yyyy", HorizontalOptions = LayoutOptions.FillAndExpand };
            datePicker.SetBinding(DatePicker.DateProperty, datePath);

            var stack = new StackLayout { Orientation = StackOrientation.Horizontal };
            stack.Children.Add(datePicker);
            return stack;
        }

        private static TimePicker CreateTimePicker(string timePath)
        {
            // "HH" gives a 24-hour clock, so half past two in the afternoon shows as 14:30.
            var timePicker = new TimePicker { Format = "HH:mm" };
            timePicker.SetBinding(TimePicker.TimeProperty, timePath);
            return timePicker;
        }
    }
}
