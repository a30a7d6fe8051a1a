/*
 * Holds one entry's name, image link, office text, phone text and position index.
 */
using System;

namespace SymeVo.Models
{
    public class Statistic
    {
        public string ImageUrl { get; set; }
        public string Office { get; set; }
        public string Phone { get; set; }
        public string Name { get; set; }
        public int Index { get; set; }
    }
}
