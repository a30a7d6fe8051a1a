/*
 * Page whose click handler sends the user to an external donation website through the platform.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SymeVo.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DonateView : ContentPage
    {
        public DonateView()
        {
            InitializeComponent();
        }

		void DonateNow_Clicked(System.Object sender, System.EventArgs e)
		{
			// Device.OpenUri passes the link to the platform, which opens it outside the app.
			Device.OpenUri(new Uri("https://www.charity-donations.example/donate"));
		}
	}
}
