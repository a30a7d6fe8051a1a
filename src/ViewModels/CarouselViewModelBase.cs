/*
 * Base for carousel entries, giving each an integer position index.
 */
using System;

namespace SymeVo.ViewModels
{
    public class CarouselViewModelBase
    {
        public int Index { get; set; }
    }
}
