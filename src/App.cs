/*
 * Xamarin.Forms application class that loads its XAML and sets the main view as the root page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SymeVo
{
	public partial class App : Application
	{
		public App()
		{
			InitializeComponent();

			MainPage = new Views.MainView();
		}

		protected override void OnStart()
		{
		}

		protected override void OnSleep()
		{
		}

		protected override void OnResume()
		{
		}
	}
}
