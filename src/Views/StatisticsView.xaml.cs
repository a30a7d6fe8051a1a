using SymeVo.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SymeVo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StatisticsView : ContentPage
    {
        StatisticsViewModel viewModel = new StatisticsViewModel();
        public StatisticsView()
        {
            InitializeComponent();
            // The carousel's Items binding resolves against this view model.
            BindingContext = viewModel;
        }

        void Phone_Tapped(Object sender, EventArgs e)
        {
            // Opens the dialer through a tel: URI with the tapped card's own number, without its spaces.
            Device.OpenUri(new Uri("tel:" + ((Label)sender).Text.Replace(" ", "")));
        }
    }
}
