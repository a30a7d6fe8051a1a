namespace SymeVo.ViewModels
{
    /// <summary>
    /// CarouselImageViewModel represents an instance of information representing an image in the Carousel View.
    /// </summary>
    public class CarouselImageViewModel : CarouselViewModelBase
    {
        /// <summary>
        /// Name of the image to show for this carousel slide.
        /// </summary>
        public string ImageSource { get; set; }
    }
}
