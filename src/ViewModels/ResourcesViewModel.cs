/*
 * Supplies a fixed list of four blog previews, built in the constructor, each carrying a title, a
 * posting note, a shortened summary, an image file name and a link to the full post. The list is
 * public and settable, so callers may replace it; nothing here sorts or filters it.
 */
using SymeVo.Models;
using System.Collections.Generic;
using System.Linq;

namespace SymeVo.ViewModels
{
    public class ResourcesViewModel
    {
        public List<BlogPreview> BlogPreviews { get; set; }

        public ResourcesViewModel()
        {
            // List order is the only ordering these entries have, since BlogPreview has no index
            // field to sort by, unlike the carousel and statistics entries.
            BlogPreviews = new List<BlogPreview>
            {
                new BlogPreview
                {
                    // Information is free text rather than a parsed date, so it cannot be sorted
                    // or compared as a time; Description is stored already cut short with a
                    // trailing ellipsis marker instead of being trimmed by code.
                    Title = "Tell Him He Matters",
                    Information = "Posted on March 29, 2017",
                    Description = "There are 4,000 temporary orphans in our community and many of them are waiting in the darkness, with no real hope. We can’t show their faces or their names, but […]",
                    ImageUrl = "resources2.jpg",
                    Url = "http://blog.harborhomes.example/tell-him-he-matters"
                },
                new BlogPreview
                {
                    Title = "Keeping Sisters Together",
                    Information = "Posted on March 17, 2017",
                    Description = "Nearly half of all siblings are separated when they enter foster care, which is why Harbor Homes strives to help more siblings stay together. For larger sibling groups we created Harbor Homes […]",
                    ImageUrl = "resources3.jpg",
                    Url = "http://blog.harborhomes.example/keeping-sisters-together"
                },
                new BlogPreview
                {
                    Title = "The Heart of Foster Care",
                    Information = "Posted on February 25, 2017",
                    Description = "The biological families of children in foster care often need guidance and support just like the kids we care for. Our Harbor Homes foster families go the extra mile by loving […]",
                    ImageUrl = "resources4.jpg",
                    Url = "http://blog.harborhomes.example/the-heart-of-foster-care"
                },
                new BlogPreview
                {
                    Title = "Sisters Reunited",
                    Information = "Posted on February 9, 2017",
                    Description = "Last August, four siblings (two boys and two girls) were removed from their home and separated into four different homes. Three of the siblings were able to be in Harbor Homes […]",
                    ImageUrl = "resources5.jpg",
                    Url = "http://blog.harborhomes.example/sisters-reunited"
                }
            };
        }
    }
}
