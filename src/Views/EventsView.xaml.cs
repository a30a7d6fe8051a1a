/*
 * Shows events grouped by month, building one tappable image box per event for October, November
 * and December each time the page appears. A tap sends that event's Id through the gesture's
 * CommandParameter, and the Id is looked up in the view model to open a detail page.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using SymeVo.CustomViews;
using SymeVo.Models;
using SymeVo.ViewModels;

namespace SymeVo.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EventsView : ContentPage
	{
		EventsViewModel viewModel = new EventsViewModel();

		public EventsView()
		{
			InitializeComponent();
			BindingContext = viewModel;
		}

		async void Event_Tapped(object sender, EventArgs e)
		{
			// Parameter carries the Id that LoadMonthEvents set as CommandParameter, so the int
			// cast below holds.
			var parameter = ((TappedEventArgs)e).Parameter;
			var eventInfo = viewModel.Single((int)parameter);
			await Navigation.PushAsync(new EventDetailView(eventInfo));
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			LoadMonthEvents(viewModel.OctoberEvents, OctoberStackLayout);
			LoadMonthEvents(viewModel.NovemberEvents, NovemberStackLayout);
			LoadMonthEvents(viewModel.DecemberEvents, DecemberStackLayout);
		}

		void LoadMonthEvents(List<Event> events, StackLayout monthStackLayout)
		{
			// OnAppearing runs on every return to the page, so clearing first keeps boxes from
			// being added twice.
			monthStackLayout.Children.Clear();
			foreach (var eventInfo in events)
			{
				var imageBox = new ImageBox(eventInfo.Name, eventInfo.Description, eventInfo.ImageSource, eventInfo.ImageWidth, eventInfo.ImageHeight);
				var tapGestureRecognizer = new TapGestureRecognizer();
				tapGestureRecognizer.Tapped += Event_Tapped;
				tapGestureRecognizer.CommandParameter = eventInfo.Id;
				imageBox.GestureRecognizers.Add(tapGestureRecognizer);
				monthStackLayout.Children.Add(imageBox);
			}
		}
	}
}
