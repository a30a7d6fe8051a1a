/*
 * Builds a layout from its XAML markup and exposes a header, sub-header and image source as
 * bindable string properties. Each CLR wrapper only calls GetValue or SetValue, so bindings and
 * code share one stored value.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SymeVo.CustomViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ImageBox : RelativeLayout
	{
        /// <summary>
        /// Defaults to null; the TwoWay default mode means a binding declared without a mode also
        /// writes changes back to its source.
        /// </summary>
        public static readonly BindableProperty HeaderProperty = BindableProperty.Create(
            propertyName: "Header",
            returnType: typeof(string),
            declaringType: typeof(ImageBox),
            defaultValue: default(string),
            defaultBindingMode: BindingMode.TwoWay);

        public string Header
        {
            get { return (string)GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        public static readonly BindableProperty SubHeaderProperty = BindableProperty.Create(
            propertyName: "SubHeader",
            returnType: typeof(string),
            declaringType: typeof(ImageBox),
            defaultValue: default(string),
            defaultBindingMode: BindingMode.TwoWay);

        public string SubHeader
        {
            get { return (string)GetValue(SubHeaderProperty); }
            set { SetValue(SubHeaderProperty, value); }
        }

        /// <summary>
        /// Stores the source as a plain string, not an ImageSource object.
        /// </summary>
        public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create(
            propertyName: "ImageSource",
            returnType: typeof(string),
            declaringType: typeof(ImageBox),
            defaultValue: default(string),
            defaultBindingMode: BindingMode.TwoWay);

        public string ImageSource
        {
            get { return (string)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }

        public ImageBox()
		{
			InitializeComponent();
		}

        public ImageBox(string header, string subHeader, string imageSource, double width, double height)
        {
            // The markup loads first, so the assignments below replace any value it set for these
            // properties.
            InitializeComponent();

            this.Header = header;
            this.SubHeader = subHeader;
            this.ImageSource = imageSource;
            // These are size requests; the parent layout decides the final size.
            this.WidthRequest = width;
            this.HeightRequest = height;
        }
	}
}
