// Stand-in for the Android renderer's screen: prints the visible part of the main page as numbered
// lines and takes typed commands: a number taps that line (or answers an open dialog),
// "type N text" fills an entry, "swipe left|right" swipes, "back" is Android's back button, "quit"
// ends. Alerts and action sheets are printed with numbered answers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    sealed class TextScreen
    {
        const double ScreenWidth = 360;
        const double ScreenHeight = 640;
        static readonly MethodInfo SendTapped = typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        static readonly object OutputGate = new object();

        readonly FormsAppCompatActivity _activity;
        readonly Application _application;
        readonly Handler _main = new Handler(Looper.MainLooper);
        readonly Queue<Dialog> _dialogs = new Queue<Dialog>();
        readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> _itemViews = new ConditionalWeakTable<ItemsView, Dictionary<object, View>>();
        readonly Dictionary<Element, (ItemsView View, object Item)> _itemRoots = new Dictionary<Element, (ItemsView, object)>();
        List<Line> _lines = new List<Line>();
        List<Line> _shownLines = new List<Line>();
        string _lastRender;
        string _lastPrinted;
        int _changedAt;

        public TextScreen(FormsAppCompatActivity activity, Application application)
        {
            _activity = activity;
            _application = application;
        }

        public void Start()
        {
            // Alerts and action sheets wait in a queue and the screen shows only the first of
            // them, where a phone shows each as an Android dialog over the page.
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) =>
                _dialogs.Enqueue(new Dialog(args.Title, args.Message, new[] { args.Accept, args.Cancel }.Where(a => a != null).ToArray(), answer => args.SetResult(answer == args.Accept))));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, args) =>
                _dialogs.Enqueue(new Dialog(args.Title, null, (args.Buttons ?? Enumerable.Empty<string>()).Concat(new[] { args.Destruction, args.Cancel }).Where(a => a != null).ToArray(), args.SetResult)));

            // Every view gets a renderer on a phone; here that means it is measured and laid out.
            var page = _application.MainPage;
            page.DescendantAdded += (sender, e) => EnablePlatform(e.Element);
            EnablePlatform(page);
            // The page is laid out at a fixed 360 by 640, the scaled screen size that
            // AndroidDeviceInfo reports.
            page.Layout(new Rectangle(0, 0, ScreenWidth, ScreenHeight));
            page.SendAppearing();

            var input = new Thread(ReadInput) { IsBackground = true, Name = "input" };
            input.Start();
            // The screen is polled every 100 milliseconds rather than redrawn when a view changes,
            // as Android does.
            _main.PostDelayed(Refresh, 100);
        }

        static void EnablePlatform(Element element)
        {
            if (element is VisualElement visual)
            {
                visual.IsPlatformEnabled = true;
            }

            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                EnablePlatform(child);
            }
        }

        void ReadInput()
        {
            string command;
            while ((command = Console.In.ReadLine()) != null)
            {
                var text = command.Trim();
                _main.Post(() => Execute(text));
            }

            _main.Post(_activity.Finish);
        }

        static void Print(string text)
        {
            lock (OutputGate)
            {
                Console.Out.WriteLine(text);
                Console.Out.Flush();
            }
        }

        void Refresh()
        {
            string text;
            if (_dialogs.Count > 0)
            {
                text = _dialogs.Peek().ToString();
            }
            else
            {
                _lines = new List<Line>();
                _itemRoots.Clear();
                // Only a ContentPage's content is drawn; for any other main page, such as a
                // NavigationPage or TabbedPage, Visit gets null and the screen lists no lines,
                // where Android would render it.
                Visit(_application.MainPage is ContentPage content ? content.Content : null, _lines);
                var screen = new StringBuilder("=== screen ===\n");
                for (var i = 0; i < _lines.Count; i++)
                {
                    screen.Append('[').Append(i + 1).Append("] ").Append(_lines[i].Text).Append('\n');
                }

                text = screen.Append("===").ToString();
            }

            // Printed once it has stayed the same for a refresh with no animation running, or for
            // a second while one runs on (a busy spinner), so transitions show only their end.
            var now = Environment.TickCount;
            if (text != _lastRender)
            {
                _lastRender = text;
                _changedAt = now;
            }
            else if (text != _lastPrinted && (!LooperTicker.Running || now - _changedAt >= 1000))
            {
                _lastPrinted = text;
                _shownLines = _lines;
                Print(text);
            }

            _main.PostDelayed(Refresh, 100);
        }

        void Execute(string command)
        {
            if (command.Length == 0)
            {
                return;
            }

            if (command == "quit")
            {
                _activity.Finish();
                return;
            }

            if (command == "back")
            {
                _activity.OnBackPressed();
                return;
            }

            var parts = command.Split(new[] { ' ' }, 3);
            if (_dialogs.Count > 0)
            {
                var dialog = _dialogs.Peek();
                if (int.TryParse(command, out var answer) && answer >= 1 && answer <= dialog.Answers.Length)
                {
                    _dialogs.Dequeue();
                    _lastRender = _lastPrinted = null;
                    dialog.Answer(dialog.Answers[answer - 1]);
                }
                else
                {
                    Print($"(answer the dialog with 1 to {dialog.Answers.Length})");
                }

                return;
            }

            if (parts[0] == "swipe" && parts.Length == 2 && Enum.TryParse<SwipeDirection>(parts[1], true, out var direction))
            {
                Swipe(direction);
                return;
            }

            if (parts[0] == "type" && parts.Length >= 2 && int.TryParse(parts[1], out var entryLine) && LineAt(entryLine)?.Target is InputView input)
            {
                // Only Text is set, so TextChanged fires but no focus or Completed event does, as
                // typing on a phone would bring.
                input.Text = parts.Length == 3 ? parts[2] : string.Empty;
                return;
            }

            if (int.TryParse(command, out var number) && LineAt(number) is Line line)
            {
                Tap(line.Target);
                return;
            }

            Print("(commands: a line number, type N text, swipe left|right, back, quit)");
        }

        Line LineAt(int number) => number >= 1 && number <= _shownLines.Count ? _shownLines[number - 1] : null;

        void Tap(Element target)
        {
            switch (target)
            {
                case Button button:
                    ((IButtonController)button).SendClicked();
                    return;
                case Switch toggle:
                    toggle.IsToggled = !toggle.IsToggled;
                    return;
                case InputView _:
                    Print("(fill an entry with: type N text)");
                    return;
            }

            for (var element = target; element != null; element = element.Parent)
            {
                // A tappable view laid over this one (later in its layout) takes the touch first.
                var view = element is View child ? TappableOver(child) ?? child : null;
                if (view?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer tap)
                {
                    // The first tap recognizer fires on one tap, whatever its
                    // NumberOfTapsRequired; on a phone a double-tap recognizer needs two taps.
                    SendTapped.Invoke(tap, new object[] { view });
                    return;
                }

                if (_itemRoots.TryGetValue(element, out var item))
                {
                    if (item.View is SelectableItemsView selectable && selectable.SelectionMode != SelectionMode.None)
                    {
                        // Only SelectedItem is set, also in Multiple mode, where a tap on a phone
                        // would add the item to SelectedItems instead.
                        selectable.SelectedItem = item.Item;
                    }

                    return;
                }
            }
        }

        static View TappableOver(View view)
        {
            var area = ScreenArea(view);
            if (!(view.Parent is Layout<View> layout) || area.Width <= 0 || area.Height <= 0)
            {
                return null;
            }

            var centre = area.Center;
            return layout.Children.Skip(layout.Children.IndexOf(view) + 1).LastOrDefault(v =>
                v.IsVisible && v.Opacity >= 0.01 && v.GestureRecognizers.OfType<TapGestureRecognizer>().Any() && ScreenArea(v).Contains(centre));
        }

        void Swipe(SwipeDirection direction)
        {
            var swipes = new List<Line>();
            Visit(_application.MainPage is ContentPage content ? content.Content : null, swipes, collectSwipes: true);
            foreach (var line in swipes)
            {
                var view = (View)line.Target;
                // The first recognizer whose Direction includes the swipe gets it at once, with no
                // finger position or Threshold distance as a phone needs.
                var recognizer = view.GestureRecognizers.OfType<SwipeGestureRecognizer>().FirstOrDefault(s => s.Direction.HasFlag(direction));
                if (recognizer != null)
                {
                    recognizer.SendSwiped(view, direction);
                    return;
                }
            }
        }

        void Visit(Element element, List<Line> lines, bool collectSwipes = false)
        {
            if (!(element is VisualElement visual) || !visual.IsVisible || visual.Opacity < 0.01 || IsMovedOffScreen(visual))
            {
                return;
            }

            if (collectSwipes && element is View swipeable && swipeable.GestureRecognizers.OfType<SwipeGestureRecognizer>().Any())
            {
                lines.Add(new Line(string.Empty, swipeable));
            }

            switch (element)
            {
                case Label label:
                    var text = ScreenText(label.FormattedText?.ToString() ?? label.Text);
                    if (!string.IsNullOrWhiteSpace(text))
                    {
                        lines.Add(new Line(text, label));
                    }

                    break;
                case Button button:
                    lines.Add(new Line($"[ {ScreenText(button.Text)} ]{(button.IsEnabled ? string.Empty : " (disabled)")}", button));
                    break;
                case Entry entry:
                    lines.Add(new Line($"<{entry.Text}>{(string.IsNullOrEmpty(entry.Text) ? " " + entry.Placeholder : string.Empty)}", entry));
                    break;
                case Switch toggle:
                    lines.Add(new Line(toggle.IsToggled ? "(on)" : "(off)", toggle));
                    break;
                case Image image:
                    var picture = PictureName(image.Source);
                    if (picture != null)
                    {
                        lines.Add(new Line($"[image {picture}]", image));
                    }

                    break;
                case BoxView box when box.BackgroundColor.A > 0 && box.BackgroundColor != Color.White:
                    // A coloured box on a white card is a colour swatch.
                    lines.Add(new Line($"[swatch {box.BackgroundColor.ToHex().Replace("#FF", "#")}]", box));
                    break;
                case ItemsView items:
                    VisitItems(items, lines, collectSwipes);
                    break;
                case ScrollView scroll:
                    Visit(scroll.Content, lines, collectSwipes);
                    break;
                case ContentView content:
                    Visit(content.Content, lines, collectSwipes);
                    break;
                case Layout<View> layout:
                    VisitChildren(layout, lines, collectSwipes);
                    break;
            }

        }

        void VisitChildren(Layout<View> layout, List<Line> lines, bool collectSwipes)
        {
            var children = layout.Children.Where(c => !IsCovered(c, layout.Children)).ToList();
            var groups = layout is Grid
                ? children.GroupBy(Grid.GetRow).Select(g => g.ToList()).ToList()
                : layout is StackLayout stack && stack.Orientation == StackOrientation.Horizontal
                    ? new List<List<View>> { children }
                    : children.Select(c => new List<View> { c }).ToList();

            foreach (var group in groups)
            {
                var groupLines = group.Select(child =>
                {
                    var childLines = new List<Line>();
                    Visit(child, childLines, collectSwipes);
                    return childLines;
                }).ToList();

                // Side-by-side simple views (text, pictures, at most one button) read as one line.
                if (!collectSwipes && groupLines.Count(l => l.Count > 0) > 1 && groupLines.All(l => l.Count <= 1) && group.All(c => !(c is Layout))
                    && groupLines.SelectMany(l => l).Count(l => l.Target is Button || l.Target is InputView) <= 1)
                {
                    var joined = groupLines.SelectMany(l => l).ToList();
                    var target = joined.FirstOrDefault(l => l.Target is Button || l.Target is InputView) ?? joined[0];
                    lines.Add(new Line(string.Join("  ", joined.Select(l => l.Text)), target.Target));
                }
                else
                {
                    lines.AddRange(groupLines.SelectMany(l => l));
                }
            }
        }

        void VisitItems(ItemsView view, List<Line> lines, bool collectSwipes)
        {
            // Every item is turned into a view and listed, with no scrolling or recycling as a
            // CollectionView does on a phone; the views are kept per item in _itemViews and reused
            // on later refreshes.
            var items = view.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            if (items.Count == 0)
            {
                if (view.EmptyView is string empty)
                {
                    lines.Add(new Line(empty, view));
                }
                else
                {
                    Visit(view.EmptyView as View, lines, collectSwipes);
                }

                return;
            }

            var cache = _itemViews.GetOrCreateValue(view);
            foreach (var item in items)
            {
                if (!cache.TryGetValue(item, out var itemView))
                {
                    var template = view.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, view) : view.ItemTemplate;
                    itemView = template?.CreateContent() as View ?? new Label { Text = item.ToString() };
                    itemView.BindingContext = item;
                    itemView.Parent = view;
                    cache[item] = itemView;
                }

                _itemRoots[itemView] = (view, item);
                var before = lines.Count;
                Visit(itemView, lines, collectSwipes);
                if (lines.Count == before && !collectSwipes)
                {
                    lines.Add(new Line("[item]", itemView));
                }
            }
        }

        /// <summary>A file's name, or the file part of an embedded resource's name (held by the stream's loader).</summary>
        static string PictureName(ImageSource source)
        {
            if (source is FileImageSource file)
            {
                return file.File;
            }

            var resource = source is StreamImageSource stream ? ResourceName(stream.Stream?.Target, 3) : null;
            return resource == null ? null : string.Join(".", resource.Split('.').Reverse().Take(2).Reverse());
        }

        static string ResourceName(object closure, int depth)
        {
            if (closure == null || depth == 0)
            {
                return null;
            }

            foreach (var field in closure.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                var value = field.GetValue(closure);
                var name = value as string ?? ResourceName((value as Delegate)?.Target, depth - 1);
                if (name != null)
                {
                    return name;
                }
            }

            return null;
        }

        /// <summary>A later opaque sibling that covers a view hides it.</summary>
        static bool IsCovered(View child, IList<View> siblings)
        {
            var area = ScreenArea(child);
            if (area.Width <= 0 || area.Height <= 0)
            {
                return false;
            }

            return siblings.Skip(siblings.IndexOf(child) + 1).Any(s => s.IsVisible && s.Opacity >= 1 && s.BackgroundColor.A >= 1 && Contains(ScreenArea(s), area));
        }

        static bool Contains(Rectangle outer, Rectangle inner) =>
            outer.Left <= inner.Left + 0.5 && outer.Top <= inner.Top + 0.5 && outer.Right >= inner.Right - 0.5 && outer.Bottom >= inner.Bottom - 0.5;

        /// <summary>A view moved (translated) wholly off the screen is not shown.</summary>
        static bool IsMovedOffScreen(VisualElement view)
        {
            if (view.TranslationX == 0 && view.TranslationY == 0)
            {
                return false;
            }

            var area = ScreenArea(view);
            return area.Width > 0 && area.Height > 0 &&
                   (area.Left >= ScreenWidth || area.Top >= ScreenHeight || area.Right <= 0 || area.Bottom <= 0);
        }

        static Rectangle ScreenArea(VisualElement view)
        {
            double x = 0, y = 0;
            for (var element = view; element != null && !(element is Page); element = element.Parent as VisualElement)
            {
                x += element.X + element.TranslationX;
                y += element.Y + element.TranslationY;
            }

            return new Rectangle(x, y, view.Width, view.Height);
        }

        /// <summary>Icon-font glyphs have no letters; they show as a bullet.</summary>
        static string ScreenText(string text) =>
            text == null ? null : new string(text.Select(c => c >= '\uE000' && c <= '\uF8FF' ? '•' : c == '\n' ? ' ' : c).ToArray()).Trim();

        sealed class Line
        {
            public Line(string text, Element target)
            {
                Text = text;
                Target = target;
            }

            public string Text { get; }

            public Element Target { get; }
        }

        sealed class Dialog
        {
            public Dialog(string title, string message, string[] answers, Action<string> answer)
            {
                Title = title;
                Message = message;
                Answers = answers;
                Answer = answer;
            }

            public string Title { get; }

            public string Message { get; }

            public string[] Answers { get; }

            public Action<string> Answer { get; }

            public override string ToString()
            {
                var text = new StringBuilder("=== dialog: ").Append(Title).Append(" ===\n");
                if (!string.IsNullOrEmpty(Message))
                {
                    text.Append(Message).Append('\n');
                }

                for (var i = 0; i < Answers.Length; i++)
                {
                    text.Append('[').Append(i + 1).Append("] ").Append(Answers[i]).Append('\n');
                }

                return text.Append("===").ToString();
            }
        }
    }
}
