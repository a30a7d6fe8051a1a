/*
 * Holds title, posting note, summary, image name and link for one blog preview.
 */
namespace SymeVo.Models
{
    public class BlogPreview
    {
        public string Title { get; set; }
        public string Information { get; set; }
        public string Description { get; set; }
        public string ImageUrl { get; set; }
        public string Url { get; set; }
    }
}
