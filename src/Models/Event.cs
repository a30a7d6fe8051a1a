/*
 * Plain data holder for one event: an id matched by lookup, a name, a description text and an
 * image source with width and height.
 */
namespace SymeVo.Models
{
    public class Event
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string ImageSource { get; set; }

        public double ImageWidth { get; set; }
        public double ImageHeight { get; set; }

        public Event()
        {

        }

        /// <summary>
        /// Sets every property from its argument as given, with no checks.
        /// </summary>
        public Event(int id, string name, string description, string imageSource, double imageWidth, double imageHeight)
        {
            Id = id;
            Name = name;
            Description = description;
            ImageSource = imageSource;
            ImageWidth = imageWidth;
            ImageHeight = imageHeight;
        }
    }
}
