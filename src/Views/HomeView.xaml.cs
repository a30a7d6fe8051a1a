/*
 * Builds this page's controls from compiled XAML and binds them to a HomeViewModel that the page
 * creates itself.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SymeVo.Views;
using SymeVo.Models;
using SymeVo.ViewModels;

namespace SymeVo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeView : ContentPage
    {
		HomeViewModel viewModel = new HomeViewModel();

        public HomeView()
        {
            InitializeComponent();

			// Runs after InitializeComponent, so the controls built from XAML take this view model
			// as their binding source.
			BindingContext = viewModel;
        }
    }
}
