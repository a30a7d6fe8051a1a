/*
 * Supplies the home page with a fixed list of three carousel images, each pairing a position index
 * with an image file name, built once in the constructor.
 */
using System;
using System.Collections.Generic;

namespace SymeVo.ViewModels
{
    /// <summary>
    /// HomeViewModel represents an instance of information representing the Home page.
    /// </summary>
    public class HomeViewModel
    {
        public List<CarouselImageViewModel> CarouselItems { get; set; }

        public HomeViewModel()
        {
            CarouselItems = new List<CarouselImageViewModel>
            {
                new CarouselImageViewModel
                {
                    // Indexes start at 1 and rise by one in list order; nothing here checks that
                    // they stay unique or sequential.
                    Index = 1,
                    ImageSource = "home1.jpg"
                },
                new CarouselImageViewModel
                {
                    Index = 2,
                    ImageSource = "home2.jpg"
                },
                new CarouselImageViewModel
                {
                    Index = 3,
                    ImageSource = "home3.png"
                }
            };
        }
    }
}
