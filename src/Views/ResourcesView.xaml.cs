/*
 * Page that binds a new ResourcesViewModel as its data context and opens links in the device's
 * browser: one button opens a fixed external address, while buttons inside bound preview cards
 * open each card's own article address.
 */
using SymeVo.Models;
using SymeVo.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SymeVo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResourcesView : ContentPage
    {
        ResourcesViewModel viewModel = new ResourcesViewModel();

        public ResourcesView()
        {
            InitializeComponent();

            BindingContext = viewModel;
        }
        private void GoToYoutubeButton_Clicked(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("https://www.youtube.com/user/HopeHouseChannel"));
        }
        /// <summary>
        /// Opens the clicked preview's own article; the button inherits its card's BlogPreview.
        /// </summary>
        private void ContinueReadingButton_Clicked(object sender, EventArgs e)
        {
            // Both casts throw if the sender isn't a Button or its context isn't a BlogPreview,
            // and Uri throws on a null or malformed Url.
            Device.OpenUri(new Uri(((BlogPreview)((Button)sender).BindingContext).Url));
        }
    }
}
