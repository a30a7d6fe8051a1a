/*
 * Supplies a fixed list of three regional entries, each with a name, an image link, office text,
 * phone text and a position index, built once in the constructor.
 */
using SymeVo.Models;
using System;
using System.Collections.Generic;

namespace SymeVo.ViewModels
{
    public class StatisticsViewModel
    {
        public List<Statistic> Items { get; set; }

        public StatisticsViewModel()
        {
            Items = new List<Statistic>
            {
                new Statistic
                {
                    // Index runs 1 to 3 in list order, equal to list position plus one; office and
                    // phone are plain strings with no format checks, so they are kept exactly as
                    // written here.
                    Index = 1,
                    Name = "BROWARD COUNTY",
                    ImageUrl = "https://www.harborhomes.example/image/HH-BR_Removal_Map_2016.jpg",
                    Office = "100 Example Road, Sampletown, FL 00001",
                    Phone = "555 010 0001"
                },
                new Statistic
                {
                    Index = 2,
                    Name = "PALM BEACH COUNTY",
                    ImageUrl = "https://www.harborhomes.example/image/HH-PB_Removal_Map_2016.jpg",
                    Office = "200 Example Street, Sampletown, FL 00002",
                    Phone = "555 010 0002"
                },
                new Statistic
                {
                    Index = 3,
                    Name = "TREASURE COAST",
                    ImageUrl = "https://www.harborhomes.example/image/HH-TC_Removal_Map_2016.jpg",
                    Office = "300 Example Avenue, Unit 1A, Sampletown, FL 00003",
                    Phone = "555 010 0003"
                }
            };
        }
    }
}
