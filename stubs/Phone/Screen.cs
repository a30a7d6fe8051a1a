// Stands in for the phone: its screen and touch. Shows the app's pages as text, as its renderers
// would lay them out, and hands taps, tab switches and the back button to Xamarin.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace Phone
{
    public class Screen
    {
        readonly Application app;
        readonly TextWriter output;
        readonly List<View> tappable = new List<View>();
        Page shown;

        public Screen(Application app, TextWriter output)
        {
            this.app = app;
            this.output = output;
        }

        /// <summary>
        /// The page on the screen: the current tab, or the top of its navigation stack.
        /// </summary>
        static Page Top(Page page) =>
            page is TabbedPage tabs ? Top(tabs.CurrentPage) : page is NavigationPage navigation ? navigation.CurrentPage : page;

        /// <summary>
        /// The navigation stack that back pops: the shown page's, when it has a page under the shown one.
        /// </summary>
        NavigationPage BackStack => shown.Parent is NavigationPage navigation && navigation.StackDepth > 1 ? navigation : null;

        /// <summary>
        /// Tells the old page that it disappears and the new one that it appears, then draws the screen.
        /// </summary>
        public void Show()
        {
            var top = Top(app.MainPage);
            if (top != shown)
            {
                shown?.SendDisappearing();
                shown = top;
                shown.SendAppearing();
            }
            tappable.Clear();
            output.WriteLine();
            if (app.MainPage is TabbedPage tabs)
            {
                output.WriteLine(string.Join(" | ", tabs.Children.Select(page => page == tabs.CurrentPage ? $"[{page.Title}]" : page.Title)));
            }
            if (BackStack != null)
            {
                output.WriteLine("< back");
            }
            Write(shown, 0);
        }

        /// <summary>
        /// A number taps that item, a tab's title switches to that tab, and back pops the shown stack.
        /// </summary>
        public void Do(string line)
        {
            var tabs = app.MainPage as TabbedPage;
            var tab = tabs?.Children.FirstOrDefault(page => string.Equals(page.Title, line, StringComparison.OrdinalIgnoreCase));
            if (int.TryParse(line, out var number) && number >= 1 && number <= tappable.Count)
            {
                var view = tappable[number - 1];
                if (view is Button button)
                {
                    button.SendClicked();
                }
                foreach (var recognizer in view.GestureRecognizers.OfType<TapGestureRecognizer>())
                {
                    recognizer.SendTapped(view);
                }
            }
            else if (tab != null)
            {
                tabs.CurrentPage = tab;
            }
            else if (line == "back" && BackStack != null)
            {
                BackStack.PopAsync();
            }
            else
            {
                output.WriteLine($"nothing here answers to '{line}': type an item's number, a tab's title or back");
            }
        }

        void Write(Element element, int depth)
        {
            var line = Describe(element);
            if (element is View view && (view is Button || view.GestureRecognizers.OfType<TapGestureRecognizer>().Any()))
            {
                tappable.Add(view);
                line = $"[{tappable.Count}] {line ?? view.GetType().Name}";
            }
            if (line != null)
            {
                output.WriteLine(new string(' ', depth * 2) + line);
            }
            // Views side by side or one under another are indented one step under what holds them.
            var children = Children(element).ToList();
            foreach (var child in children)
            {
                Write(child, children.Count > 1 ? depth + 1 : depth);
            }
        }

        static string Describe(Element element)
        {
            switch (element)
            {
                case Button button: return button.Text;
                case Label label: return label.Text;
                case Image image: return "picture " + (image.Source is FileImageSource file ? file.File : (image.Source as UriImageSource)?.Uri.ToString());
                case BoxView box: return "dot " + ColorName(box.BackgroundColor);
                default: return null;
            }
        }

        static string ColorName(Color color) =>
            typeof(Color).GetFields(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(field => field.FieldType == typeof(Color) && color.Equals(field.GetValue(null)))?.Name ?? color.ToHex();

        static IEnumerable<Element> Children(Element element)
        {
            switch (element)
            {
                case ContentPage page: return new[] { page.Content };
                case ListView list: return Realize(list.ItemsSource, list.ItemTemplate);
                case ItemsView items: return Realize(items.ItemsSource, items.ItemTemplate);
                case ILayoutController layout: return layout.Children;
                default: return Enumerable.Empty<Element>();
            }
        }

        /// <summary>
        /// Builds each item's view from the template, with the item as its binding context, as a renderer does.
        /// </summary>
        static IEnumerable<Element> Realize(IEnumerable items, DataTemplate template) =>
            items.Cast<object>().Select(item =>
            {
                var content = (BindableObject)template.CreateContent();
                content.BindingContext = item;
                return content is ViewCell cell ? cell.View : (Element)content;
            });
    }
}
