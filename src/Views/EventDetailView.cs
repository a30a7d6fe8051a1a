/*
 * Detail page for a single event that wraps the given event in a view model and binds the page to
 * it.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SymeVo.ViewModels;
using SymeVo.Models;

namespace SymeVo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EventDetailView : ContentPage
    {
		/// <summary>
		/// Holds the same view model instance that becomes the page's binding context.
		/// </summary>
		EventDetailViewModel viewModel;

		public EventDetailView(Event data)
        {
            InitializeComponent();
			viewModel = new EventDetailViewModel(data);

			// Set after the view model is built, so the page's bindings resolve against it.
			BindingContext = viewModel;
        }
    }
}
