// Stand-in for the phone's screen: draws the topmost page as text and finds the elements a command names.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Plugin.Fingerprint;
using Plugin.FirebasePushNotification;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ZXing.Net.Mobile.Forms;

namespace Phone
{
    /// <summary>
    /// Drives a Xamarin.Forms application without a device. It picks the visible page from the
    /// popup stack, the modal stack and the main page, prints that page as indented text lines
    /// ended by a blank line, and carries out commands on elements it finds by name or by shown
    /// text. Names come from reflection over the Element fields of page classes outside the
    /// Xamarin.Forms assembly, and an unnamed input takes the text of the label before it. Pages
    /// get Appearing and Disappearing only through Enable, which compares the top page with the one
    /// it last saw. Answer settles queued alerts, oldest first.
    /// </summary>
    class Screen
    {
        public readonly List<AlertArguments> Alerts = new();
        Page shown;
        Page shownMain;

        /// <summary>The topmost of popup, modal page and main page.</summary>
        public Page Root(Application app)
        {
            if (PopupNavigation.PopupStack.Count > 0)
                return PopupNavigation.PopupStack[^1];
            var modals = app.MainPage?.Navigation.ModalStack;
            if (modals != null && modals.Count > 0)
                return modals[^1];
            return app.MainPage;
        }

        /// <summary>The page the user sees: the open menu or the detail's current page, a navigation page's current page, a tab.</summary>
        public Page Top(Application app)
        {
            var page = Root(app);
            while (true)
            {
                if (page is MasterDetailPage shell)
                    page = shell.IsPresented ? shell.Master : shell.Detail;
                else if (page is NavigationPage navigation)
                    page = navigation.CurrentPage;
                else if (page is TabbedPage tabs && tabs.CurrentPage != null)
                    page = tabs.CurrentPage;
                else
                    return page;
            }
        }

        /// <summary>Makes every page on screen platform-enabled (so alerts are sent), and tells pages when they appear.</summary>
        public void Enable(Application app)
        {
            if (shownMain == null)
                shownMain = app.MainPage;
            else if (app.MainPage != shownMain)
            {
                // A new main page replaces the whole window, modal pages included, as on Android.
                shownMain = app.MainPage;
                var navigation = app.MainPage?.Navigation;
                while (navigation != null && navigation.ModalStack.Count > 0)
                    navigation.PopModalAsync(false);
            }
            foreach (var page in Pages(app))
                page.IsPlatformEnabled = true;
            var top = Top(app);
            if (top != shown)
            {
                shown?.SendDisappearing();
                shown = top;
                top?.SendAppearing();
            }
        }

        IEnumerable<Page> Pages(Application app)
        {
            var roots = new List<Page> { app.MainPage };
            if (app.MainPage != null)
                roots.AddRange(app.MainPage.Navigation.ModalStack);
            roots.AddRange(PopupNavigation.PopupStack);
            foreach (var root in roots.Where(r => r != null))
                foreach (var page in Chain(root))
                    yield return page;
        }

        static IEnumerable<Page> Chain(Page page)
        {
            yield return page;
            var inner = page switch
            {
                MasterDetailPage shell => new[] { shell.Master, shell.Detail },
                NavigationPage navigation => navigation.Pages.ToArray(),
                TabbedPage tabs => tabs.Children.ToArray(),
                _ => Array.Empty<Page>()
            };
            foreach (var child in inner.Where(c => c != null))
                foreach (var p in Chain(child))
                    yield return p;
        }

        // ---------------------------------------------------------------- drawing

        public void Print(Application app)
        {
            var top = Top(app);
            var lines = new List<string>();
            var root = Root(app);
            var kind = root is PopupPage ? "popup" : root != app.MainPage ? "modal" : "page";
            var titled = top?.Parent is TabbedPage tabbed ? tabbed : top;
            lines.Add($"==== {kind}: {titled?.Title ?? titled?.GetType().Name} ====");
            if (top != null)
            {
                var names = Names(app);
                if (top.Parent is TabbedPage tabs)
                    lines.Add("tabs: " + string.Join(" ", tabs.Children.Select(c => c == top ? $"[{c.Title}]*" : $"[{c.Title}]")));
                var toolbar = Toolbar(top);
                if (toolbar.Count > 0)
                    lines.Add("toolbar: " + string.Join(" ", toolbar.Select(t => $"[{t.Text}]")));
                if (top is ContentPage content && content.Content != null)
                    Draw(content.Content, 0, lines, names);
                if (top is ZXingScannerPage scanner)
                    lines.Add($"SCANNER {scanner.Title} (scanning: {(scanner.IsScanning ? "yes" : "no")}, torch: {(scanner.IsTorchOn ? "on" : "off")})");
            }
            foreach (var alert in Alerts.Take(1))
                lines.Add($"ALERT {alert.Title}: {alert.Message} " + (alert.Accept != null ? $"[ok: {alert.Accept}] [cancel: {alert.Cancel}]" : $"[ok: {alert.Cancel}]"));
            if (CrossFirebasePushNotification.Current.SubscribedTopics.Count > 0)
                lines.Add("push topics: " + string.Join(", ", CrossFirebasePushNotification.Current.SubscribedTopics));
            if (CrossFingerprint.Current.Prompt is var prompt && prompt != null)
                lines.Add($"FINGERPRINT {prompt.Title}: {prompt.Reason}");
            foreach (var line in lines)
                Console.WriteLine(line.Replace("\r", "").Replace("\n", " / "));
            // A blank line ends the screen.
            Console.WriteLine();
            Console.Out.Flush();
        }

        static List<ToolbarItem> Toolbar(Page top)
        {
            var items = new List<ToolbarItem>();
            for (Element e = top; e != null; e = e.Parent)
                if (e is Page p)
                    items.AddRange(p.ToolbarItems);
            return items;
        }

        /// <summary>x:Name of each named element: the fields that the pages on screen keep of their elements.</summary>
        Dictionary<object, string> Names(Application app)
        {
            var names = new Dictionary<object, string>();
            foreach (var page in Pages(app))
                for (var type = page.GetType(); type != null && type.Assembly != typeof(Page).Assembly; type = type.BaseType)
                    foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                        if (typeof(Element).IsAssignableFrom(field.FieldType) && field.GetValue(page) is Element element && !names.ContainsKey(element))
                            names[element] = field.Name;
            if (Top(app) is ContentPage shownPage && shownPage.Content != null)
                Caption(shownPage.Content, names);
            return names;
        }

        /// <summary>An input with no x:Name, placeholder or title is named by the label in front of it.</summary>
        static void Caption(Element root, Dictionary<object, string> names)
        {
            string last = null;
            void Walk(Element e)
            {
                if (!Visible(e) || e is ListView || e is TableView)
                    return;
                if (e is Label l && (Text(l) ?? "").Trim().Length > 1)
                    last = Text(l).Trim();
                else if (!names.ContainsKey(e) && last != null && string.IsNullOrEmpty(ShownText(e))
                    && (e is InputView || e is Picker || e is DatePicker || e is TimePicker || e is Switch))
                    names[e] = last;
                foreach (var child in Children(e))
                    Walk(child);
            }
            Walk(root);
        }

        static bool Visible(Element e) => !(e is VisualElement v) || v.IsVisible;

        static IEnumerable<Element> Children(Element e) =>
            e is ListView || e is TableView ? Enumerable.Empty<Element>() : ((IElementController)e).LogicalChildren;

        static bool Tappable(Element e) =>
            e is View v && !(e is Button) && v.GestureRecognizers.OfType<TapGestureRecognizer>().Any();

        static string Texts(Element e)
        {
            var texts = new List<string>();
            void Walk(Element x)
            {
                if (!Visible(x))
                    return;
                if (x is Label l && !string.IsNullOrEmpty(Text(l)))
                    texts.Add(Text(l));
                else if (x is Image i && i.Source is FileImageSource f)
                    texts.Add(f.File);
                foreach (var c in Children(x))
                    Walk(c);
            }
            Walk(e);
            var labels = texts.Where(t => !t.EndsWith(".png")).ToList();
            return string.Join(" ", labels.Count > 0 ? labels : texts);
        }

        static string Text(Label l) => l.FormattedText != null ? l.FormattedText.ToString() : l.Text;

        static string Shown(Element e, Dictionary<object, string> names)
        {
            names.TryGetValue(e, out var name);
            return name;
        }

        static string Input(string text, bool password) => password && !string.IsNullOrEmpty(text) ? new string('*', text.Length) : text;

        void Draw(Element e, int indent, List<string> lines, Dictionary<object, string> names)
        {
            if (!Visible(e))
                return;
            var pad = new string(' ', indent * 2);
            var name = Shown(e, names);
            void Add(string s) => lines.Add(pad + s);
            string N(string fallback) => name ?? fallback;
            if (Tappable(e))
            {
                Add($"tap {N(Texts(e))}: {Texts(e)}");
                return;
            }
            switch (e)
            {
                case Label l:
                    if (!string.IsNullOrEmpty(Text(l)))
                        Add("label: " + Text(l));
                    return;
                case Entry en:
                    Add($"entry {N(en.Placeholder)}: \"{Input(en.Text, en.IsPassword)}\"" + Disabled(en));
                    return;
                case Editor ed:
                    Add($"editor {N(ed.Placeholder)}: \"{ed.Text}\"");
                    return;
                case SearchBar sb:
                    Add($"search {N(sb.Placeholder)}: \"{sb.Text}\"");
                    return;
                case Button b:
                    Add($"button {N(ShownText(b))}: {ShownText(b)}" + Disabled(b));
                    return;
                case Switch sw:
                    Add($"switch {N("switch")}: {(sw.IsToggled ? "on" : "off")}" + Disabled(sw));
                    return;
                case Picker p:
                    Add($"picker {N(p.Title)}: " + string.Join(" | ", Items(p)) + $" => {(p.SelectedIndex >= 0 && p.SelectedIndex < Items(p).Count ? Items(p)[p.SelectedIndex] : "(none)")}");
                    return;
                case DatePicker dp:
                    Add($"date {N("date")}: {dp.Date:yyyy-MM-dd}");
                    return;
                case TimePicker tp:
                    Add($"time {N("time")}: {tp.Time:hh\\:mm}");
                    return;
                case WebView web:
                    Add($"web {N("web")}: {(web.Source as UrlWebViewSource)?.Url}");
                    return;
                case ActivityIndicator busy:
                    if (busy.IsRunning)
                        Add("busy");
                    return;
                case ListView lv:
                    Add($"list {N("list")}:" + (lv.IsRefreshing ? " (refreshing)" : ""));
                    if (lv.Header is View header)
                        Draw(header, indent + 1, lines, names);
                    var cells = Cells(lv);
                    for (var i = 0; i < cells.Count; i++)
                        Add($"  #{i + 1}: {Row(cells[i])}");
                    return;
                case TableView table:
                    foreach (var section in table.Root)
                    {
                        Add("section: " + section.Title);
                        foreach (var cell in section)
                            DrawCell(cell, indent + 1, lines, names);
                    }
                    return;
            }
            foreach (var child in Children(e))
                Draw(child, indent, lines, names);
        }

        static string Disabled(VisualElement v) => v.IsEnabled ? "" : " (disabled)";

        void DrawCell(Cell cell, int indent, List<string> lines, Dictionary<object, string> names)
        {
            var pad = new string(' ', indent * 2);
            switch (cell)
            {
                case SwitchCell sc:
                    lines.Add($"{pad}switch {Shown(sc, names) ?? sc.Text}: {sc.Text} {(sc.On ? "on" : "off")}" + (sc.IsEnabled ? "" : " (disabled)"));
                    break;
                case TextCell tc:
                    lines.Add($"{pad}label: {tc.Text} {tc.Detail}");
                    break;
                case ViewCell vc when vc.View != null:
                    Draw(vc.View, indent, lines, names);
                    break;
            }
        }

        static List<string> Items(Picker p) => p.Items.ToList();

        static List<Cell> Cells(ListView lv)
        {
            var templated = ((ITemplatedItemsView<Cell>)lv).TemplatedItems;
            var cells = new List<Cell>();
            for (var i = 0; i < templated.Count; i++)
                cells.Add(templated[i]);
            return cells;
        }

        static string Row(Cell cell)
        {
            var parts = new List<string>();
            void Walk(Element x)
            {
                if (!Visible(x))
                    return;
                switch (x)
                {
                    case Label l:
                        if (!string.IsNullOrEmpty(Text(l)))
                            parts.Add(Text(l));
                        return;
                    case Entry en:
                        parts.Add($"[{en.Placeholder}: \"{Input(en.Text, en.IsPassword)}\"]");
                        return;
                    case Editor ed:
                        parts.Add($"[{ed.Placeholder}: \"{ed.Text}\"]");
                        return;
                    case Switch sw:
                        parts.Add($"[switch {(sw.IsToggled ? "on" : "off")}]");
                        return;
                    case Button b:
                        parts.Add($"[button {b.Text}]");
                        return;
                    case Picker p:
                        parts.Add($"[{p.Title}: {(p.SelectedIndex >= 0 ? Items(p)[p.SelectedIndex] : "(none)")}]");
                        return;
                    case BoxView box:
                        // A coloured bar or dot marks a row.
                        if (box.Color != Color.Default && box.Color != Color.Transparent)
                            parts.Add($"[{box.Color.ToHex()}]");
                        return;
                }
                foreach (var c in Children(x))
                    Walk(c);
            }
            switch (cell)
            {
                case ViewCell vc when vc.View != null:
                    Walk(vc.View);
                    break;
                case TextCell tc:
                    parts.Add(tc.Text);
                    break;
                case SwitchCell sc:
                    parts.Add($"{sc.Text} [switch {(sc.On ? "on" : "off")}]");
                    break;
            }
            return string.Join(" | ", parts);
        }

        // ---------------------------------------------------------------- finding

        /// <summary>Splits "target value": a target with spaces is written in double quotes.</summary>
        public static (string target, string value) SplitTarget(string rest)
        {
            if (rest.StartsWith("\""))
            {
                var end = rest.IndexOf('"', 1);
                return (rest.Substring(1, end - 1), Unquote(rest.Substring(end + 1).Trim()));
            }
            var parts = rest.Split(' ', 2);
            return (parts[0], parts.Length > 1 ? Unquote(parts[1]) : null);
        }

        static string Unquote(string value) =>
            value != null && value.Length > 1 && value.StartsWith("\"") && value.EndsWith("\"") ? value.Substring(1, value.Length - 2) : value;

        /// <summary>Every visible element of the top page with its x:Name and shown text; a list row's elements under "list#n".</summary>
        List<(object element, string name, string text)> Elements(Application app)
        {
            var top = Top(app);
            var names = Names(app);
            var found = new List<(object, string, string)>();
            foreach (var item in Toolbar(top))
                found.Add((item, Shown(item, names), item.Text));
            if (top.Parent is TabbedPage tabs)
                foreach (var tab in tabs.Children)
                    found.Add((tab, null, tab.Title));
            void Walk(Element e, string prefix)
            {
                if (!Visible(e))
                    return;
                var name = Shown(e, names);
                found.Add((e, name == null ? null : prefix + name, prefix + ShownText(e)));
                if (e is ListView lv)
                {
                    if (lv.Header is View header)
                        Walk(header, prefix);
                    var cells = Cells(lv);
                    for (var i = 0; i < cells.Count; i++)
                    {
                        var rowName = $"{name}#{i + 1}";
                        found.Add((cells[i], rowName, rowName));
                        if (cells[i] is ViewCell vc && vc.View != null)
                            Walk(vc.View, rowName + ">");
                    }
                }
                else if (e is TableView table)
                {
                    foreach (var section in table.Root)
                        foreach (var cell in section)
                        {
                            found.Add((cell, Shown(cell, names), cell is SwitchCell sc ? sc.Text : cell is TextCell tc ? tc.Text : null));
                            if (cell is ViewCell vc && vc.View != null)
                                Walk(vc.View, prefix);
                        }
                }
                else
                    foreach (var child in Children(e))
                        Walk(child, prefix);
            }
            if (top is ContentPage content && content.Content != null)
                Walk(content.Content, "");
            return found;
        }

        static string ShownText(Element e) => e switch
        {
            Label l => Text(l),
            Button b => string.IsNullOrEmpty(b.Text) && b.ImageSource is FileImageSource image ? image.File : b.Text,
            Entry en => en.Placeholder,
            Editor ed => ed.Placeholder,
            SearchBar sb => sb.Placeholder,
            Picker p => p.Title,
            ListView _ => "list",
            _ => null
        };

        /// <summary>The element a target names: its x:Name, else its shown text; for a list row, "list#n" and then "list#n>element".</summary>
        T Find<T>(Application app, string target) where T : class
        {
            var all = Elements(app);
            var match = all.FirstOrDefault(x => x.element is T && x.name == target).element
                ?? all.FirstOrDefault(x => x.element is T && x.text == target).element
                ?? (target.Contains('#') && !target.Contains('>') ? FirstIn<T>(all, target + ">") : null);
            return match as T ?? throw new InvalidOperationException($"no {typeof(T).Name} '{target}' on screen");
        }

        static object FirstIn<T>(List<(object element, string name, string text)> all, string prefix) =>
            all.FirstOrDefault(x => x.element is T && ((x.text ?? "").StartsWith(prefix) || (x.name ?? "").StartsWith(prefix))).element;

        // ---------------------------------------------------------------- acting

        public void Type(Application app, string target, string text) => Find<InputView>(app, target).Text = text;

        public void Tap(Application app, string target)
        {
            var all = Elements(app);
            var element = all.FirstOrDefault(x => x.name == target).element ?? all.FirstOrDefault(x => x.text == target).element
                ?? throw new InvalidOperationException($"nothing '{target}' on screen");
            switch (element)
            {
                case Button b:
                    if (b.IsEnabled)
                        ((IButtonController)b).SendClicked();
                    return;
                case ToolbarItem item:
                    if (item.IsEnabled)
                        ((IMenuItemController)item).Activate();
                    return;
                case Page tab when tab.Parent is TabbedPage tabs:
                    tabs.CurrentPage = tab;
                    return;
                case Cell cell:
                    if (cell.IsEnabled)
                        typeof(Cell).GetMethod("OnTapped", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(cell, null);
                    return;
            }
            for (var e = element as Element; e != null; e = e.Parent)
                if (e is View v && v.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer tap)
                {
                    tap.SendTapped(v);
                    return;
                }
            throw new InvalidOperationException($"'{target}' can't be tapped");
        }

        public void Toggle(Application app, string target)
        {
            var element = Find<Element>(app, target);
            if (element is SwitchCell cell)
            {
                if (cell.IsEnabled)
                    cell.On = !cell.On;
                return;
            }
            var sw = element as Switch ?? Find<Switch>(app, target);
            if (sw.IsEnabled)
                sw.IsToggled = !sw.IsToggled;
        }

        public void Pick(Application app, string target, string choice)
        {
            var picker = Find<Picker>(app, target);
            var items = Items(picker);
            var index = items.IndexOf(choice);
            if (index < 0 && int.TryParse(choice, out var n))
                index = n - 1;
            if (index < 0 || index >= items.Count)
                throw new InvalidOperationException($"no item '{choice}' in '{target}'");
            picker.SelectedIndex = index;
        }

        public void SetDate(Application app, string target, string value) =>
            Find<DatePicker>(app, target).Date = DateTime.ParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture);

        public void SetTime(Application app, string target, string value) =>
            Find<TimePicker>(app, target).Time = TimeSpan.ParseExact(value, "hh\\:mm", CultureInfo.InvariantCulture);

        public void Row(Application app, string target, int n)
        {
            var lv = Find<ListView>(app, target);
            lv.NotifyRowTapped(n - 1, Cells(lv)[n - 1]);
        }

        public void Action(Application app, string target, int n, string text)
        {
            var lv = Find<ListView>(app, target);
            var item = Cells(lv)[n - 1].ContextActions.FirstOrDefault(a => a.Text == text)
                ?? throw new InvalidOperationException($"row {n} of '{target}' has no action '{text}'");
            ((IMenuItemController)item).Activate();
        }

        public void Refresh(Application app, string target)
        {
            var lv = Find<ListView>(app, target);
            if (lv.IsPullToRefreshEnabled)
                lv.BeginRefresh();
        }

        public void More(Application app, string target)
        {
            var lv = Find<ListView>(app, target);
            var cells = Cells(lv);
            if (cells.Count > 0)
                lv.SendCellAppearing(cells[^1]);
        }

        public void Answer(bool ok)
        {
            if (Alerts.Count == 0)
                throw new InvalidOperationException("no alert is open");
            var alert = Alerts[0];
            Alerts.RemoveAt(0);
            alert.SetResult(ok && alert.Accept != null);
        }

        /// <summary>
        /// At the main page, when no menu is open and the page does not handle Back, this only
        /// prints a line, whereas Android would send the app to the background.
        /// </summary>
        public void Back(Application app)
        {
            var root = Root(app);
            if (root is PopupPage popup)
            {
                if (!popup.SendBackButtonPressed())
                    PopupNavigation.RemovePageAsync(popup);
            }
            else if (root != app.MainPage)
            {
                if (!root.SendBackButtonPressed())
                    app.MainPage.Navigation.PopModalAsync();
            }
            else if (root is MasterDetailPage shell && shell.IsPresented)
                shell.IsPresented = false;
            else if (!root.SendBackButtonPressed())
                Console.WriteLine("(back: the app goes to the background)");
        }
    }
}
