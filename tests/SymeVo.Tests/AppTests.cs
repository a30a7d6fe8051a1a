using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Phone;
using SymeVo.Converters;
using SymeVo.CustomViews;
using SymeVo.Models;
using SymeVo.ViewModels;
using SymeVo.Views;
using Xamarin.Forms;
using Xunit;

namespace SymeVo.Tests
{
    /// <summary>
    /// Drives the app as the phone does: new App(), MainView's tabs, SendAppearing and taps. All in
    /// one class, so that Forms' static state is never shared by two tests at once.
    /// </summary>
    public class AppTests
    {
        /// <summary>
        /// Field initializers run before the constructor body, so Forms has its platform services
        /// and system resources in place before the constructor builds the App.
        /// </summary>
        readonly PhonePlatformServices phone = PhonePlatformServices.Start();
        readonly MainView main;

        public AppTests()
        {
            var app = new App();
            app.SendStart();
            // Throws InvalidCastException, and so fails every test, if the app's main page is not
            // a MainView.
            main = (MainView)app.MainPage;
        }

        /// <summary>
        /// Unwraps a NavigationPage to its root, so the Events tab is found as an EventsView.
        /// Single throws unless exactly one tab has type T.
        /// </summary>
        T Tab<T>() where T : Page =>
            main.Children.Select(page => page is NavigationPage navigation ? navigation.RootPage : page).OfType<T>().Single();

        static IEnumerable<T> Find<T>(Element root) => ((IElementController)root).Descendants().OfType<T>();

        /// <summary>
        /// Texts come in tree order. HyperlinkLabel is a Label, so a phone number is among a card's
        /// texts.
        /// </summary>
        static string[] Texts(Element root) => Find<Label>(root).Select(label => label.Text).ToArray();

        /// <summary>
        /// Each item of a list or carousel built from its template, with the item as BindingContext, as a renderer does.
        /// </summary>
        static List<View> Items(IEnumerable source, DataTemplate template) =>
            source.Cast<object>().Select(item =>
            {
                var content = (BindableObject)template.CreateContent();
                content.BindingContext = item;
                // The cast throws if the template makes neither a ViewCell nor a View.
                return content is ViewCell cell ? cell.View : (View)content;
            }).ToList();

        static List<View> Cards(ResourcesView page)
        {
            var list = Find<ListView>(page).Single();
            return Items(list.ItemsSource, list.ItemTemplate);
        }

        static List<View> Slides(Page page)
        {
            var carousel = Find<CarouselView>(page).Single();
            return Items(carousel.ItemsSource, carousel.ItemTemplate);
        }

        EventsView AppearedEvents()
        {
            // Index 1 is the Events tab's NavigationPage. The month layouts are checked only after
            // the page's appearing, so tests that read event tiles come through here.
            main.CurrentPage = main.Children[1];
            var events = Tab<EventsView>();
            events.SendAppearing();
            return events;
        }

        [Fact]
        public void Start_ShowsTheFiveTabsInOrder()
        {
            Assert.Equal(new[] { "Home", "Events", "Resources", "Statistics", "Donate" }, main.Children.Select(page => page.Title));
            Assert.IsType<HomeView>(main.CurrentPage);
            Assert.IsType<EventsView>(((NavigationPage)main.Children[1]).RootPage);
            Assert.IsType<ResourcesView>(main.Children[2]);
            Assert.IsType<StatisticsView>(main.Children[3]);
            Assert.IsType<DonateView>(main.Children[4]);
        }

        [Fact]
        public void Home_EachSlideWhitensItsOwnDot()
        {
            var slides = Slides(Tab<HomeView>());

            Assert.Equal(new[] { "home1.jpg", "home2.jpg", "home3.png" },
                slides.Select(slide => ((FileImageSource)Find<Image>(slide).Single().Source).File));
            for (var i = 0; i < slides.Count; i++)
            {
                // Slide i expects dot i white and the other two gray. For example, the second
                // slide gives Gray, White, Gray.
                var expected = Enumerable.Range(0, 3).Select(dot => dot == i ? Color.White : Color.Gray);
                Assert.Equal(expected, Find<BoxView>(slides[i]).Select(box => box.BackgroundColor));
            }
        }

        [Fact]
        public void Events_AppearingShowsEachMonthsTilesOnce()
        {
            var events = AppearedEvents();
            var months = new[] { "OctoberStackLayout", "NovemberStackLayout", "DecemberStackLayout" }.Select(events.FindByName<StackLayout>).ToList();
            var model = new EventsViewModel();
            var expected = new[] { model.OctoberEvents, model.NovemberEvents, model.DecemberEvents };

            for (var i = 0; i < 3; i++)
            {
                // Each tile's labels are its event's Name and then its Description, in the view
                // model's order.
                Assert.Equal(expected[i].Select(e => new[] { e.Name, e.Description }), months[i].Children.Select(tile => Texts(tile)));
            }
            events.SendDisappearing();
            events.SendAppearing();
            // A second appearing must not add tiles again. The counts stay 3, 4 and 3, ten events
            // in all.
            Assert.Equal(new[] { 3, 4, 3 }, months.Select(month => month.Children.Count));
        }

        [Fact]
        public void EventTile_TapOpensThatEventsPage()
        {
            // October holds ids 1 to 3, so November's second tile carries id 5.
            var tile = (View)AppearedEvents().FindByName<StackLayout>("NovemberStackLayout").Children[1];

            tile.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(tile);

            // The tap pushes onto the Events tab's NavigationPage, which stays the current tab, so
            // its top page is the detail view.
            var detail = Assert.IsType<EventDetailView>(((NavigationPage)main.CurrentPage).CurrentPage);
            Assert.Equal(5, ((EventDetailViewModel)detail.BindingContext).Event.Id);
            Assert.Equal(new[] { "Broward Vision Tour", "Thursday 16 - 6:30pm - 8:00pm" }, Texts(detail));
        }

        [Fact]
        public void Single_SearchesEveryMonthAndGivesNullForAnUnknownId()
        {
            var model = new EventsViewModel();

            Assert.Same(model.OctoberEvents[0], model.Single(1));
            // Ids run on across the months, so December's third event is id 10, the last one. Id
            // 11 matches no event.
            Assert.Same(model.DecemberEvents[2], model.Single(10));
            Assert.Null(model.Single(11));
        }

        [Fact]
        public void Resources_ShowsThePreviewsAndOpensTheChannel()
        {
            var page = Tab<ResourcesView>();

            Assert.Equal(new[] { "Tell Him He Matters", "Keeping Sisters Together", "The Heart of Foster Care", "Sisters Reunited" },
                Cards(page).Select(card => Texts(card)[0]));
            Find<Button>(page).Single(button => button.Text == "YOUTUBE CHANNEL").SendClicked();
            // Single also checks that the button opened exactly one address.
            Assert.Equal(new Uri("https://www.youtube.com/user/HopeHouseChannel"), phone.Opened.Single());
        }

        [Fact]
        public void ContinueReading_OpensThatCardsArticle()
        {
            // Each card has exactly one button. Index 1 is the second preview, "Keeping Sisters
            // Together".
            Find<Button>(Cards(Tab<ResourcesView>())[1]).Single().SendClicked();

            Assert.Equal(new Uri("http://blog.harborhomes.example/keeping-sisters-together"), phone.Opened.Single());
        }

        [Fact]
        public void Statistics_ShowsTheThreeOffices()
        {
            var cards = Slides(Tab<StatisticsView>());

            // Each card gives five labels: name, office caption, office, phone caption and phone.
            Assert.Equal(new StatisticsViewModel().Items.Select(office => new[] { office.Name, "Office: ", office.Office, "Phone: ", office.Phone }),
                cards.Select(card => Texts(card)));
        }

        [Fact]
        public void Phone_TapDialsThatCardsNumber()
        {
            // Index 2 is the third office. Single requires exactly one HyperlinkLabel on its card.
            var number = Find<HyperlinkLabel>(Slides(Tab<StatisticsView>())[2]).Single();

            number.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(number);

            Assert.Equal(new Uri("tel:5550100003"), phone.Opened.Single());
        }

        [Fact]
        public void Donate_OpensTheDonationAddress()
        {
            Find<Button>(Tab<DonateView>()).Single(button => button.Text == "DONATE NOW").SendClicked();

            Assert.Equal(new Uri("https://www.charity-donations.example/donate"), phone.Opened.Single());
        }

        [Fact]
        public void Converter_ThrowsOnATextParameterAndOnConvertBack()
        {
            var converter = new IndexToCarouselBoxViewBackgroundConverter();

            // A parameter that is not a number fails with FormatException.
            Assert.Throws<FormatException>(() => converter.Convert(1, typeof(Color), "first", CultureInfo.InvariantCulture));
            // ConvertBack is not implemented, so the converter works one way only.
            Assert.Throws<NotImplementedException>(() => converter.ConvertBack(Color.White, typeof(int), "1", CultureInfo.InvariantCulture));
        }
    }
}
