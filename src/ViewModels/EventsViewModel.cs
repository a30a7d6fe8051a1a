/*
 * Builds a fixed, in-memory set of events split into three month lists and looks up one event by
 * id across them. The constructor fills every list with hard-coded entries numbered 1 to 10 with
 * no gaps or repeats, so each id names one event. Single searches the lists in a set order and
 * returns the first match.
 */
using SymeVo.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SymeVo.ViewModels
{
    public class EventsViewModel
    {
        /// <summary>
        /// The lists are public and settable, so callers may replace them; Single reads whichever
        /// lists are set when it runs, and a null list makes its FirstOrDefault call throw.
        /// </summary>
        public List<Event> OctoberEvents { get; set; }
        public List<Event> NovemberEvents { get; set; }
        public List<Event> DecemberEvents { get; set; }

        public EventsViewModel()
        {
            // Several entries share a name and image, so only id and description tell them apart.
            OctoberEvents = new List<Event>
            {
                new Event
                {
                    // Ids must stay unique across all three lists: Single stops at the first
                    // match, so a duplicate in a later month would never be found.
                    Id = 1,
                    Name = "Broward Vision Tour",
                    Description = "Thursday 19 - 6:30pm - 8:00pm",
                    ImageSource = "visionTour.jpg",
                    ImageHeight = 150,
                    ImageWidth = 200
                },
                new Event
                {
                    Id = 2,
                    Name = "Broward Vision Tour",
                    Description = "Friday 20 - 12:30pm - 2:00pm",
                    ImageSource = "visionTour.jpg",
                    ImageHeight = 150,
                    ImageWidth = 200
                },
                new Event
                {
                    Id = 3,
                    Name = "Broward County Bar Association Young Lawyers Section Golf Tournament",
                    Description = "Saturday 28 - 8:00am - 2:30pm",
                    ImageSource = "golf.jpg",
                    ImageHeight = 150,
                    ImageWidth = 300
                }
            };
            NovemberEvents = new List<Event>
            {
                new Event
                {
                    // Numbering carries on from October instead of restarting at 1.
                    Id = 4,
                    Name = "Night of Celebration",
                    Description = "Friday 10 - 5:00pm - 9:00pm",
                    ImageSource = "nigthOfCelebration.jpg",
                    ImageHeight = 150,
                    ImageWidth = 200
                },
                new Event
                {
                    Id = 5,
                    Name = "Broward Vision Tour",
                    Description = "Thursday 16 - 6:30pm - 8:00pm",
                    ImageSource = "visionTour.jpg",
                    ImageHeight = 150,
                    ImageWidth = 200
                },
                new Event
                {
                    Id = 6,
                    Name = "Broward Vision Tour",
                    Description = "Friday 20 - 12:30pm - 2:00pm",
                    ImageSource = "visionTour.jpg",
                    ImageHeight = 150,
                    ImageWidth = 200
                },
                new Event
                {
                    Id = 7,
                    Name = "Giving Tuesday",
                    Description = "Tuesday 28",
                    ImageSource = "giving.png",
                    ImageHeight = 150,
                    ImageWidth = 200
                }
            };
            DecemberEvents = new List<Event>
            {
                new Event
                {
                    // Carries on at 8, ending at 10.
                    Id = 8,
                    Name = "River Run 5k",
                    Description = "Saturday 9",
                    ImageSource = "river.jpg",
                    ImageHeight = 150,
                    ImageWidth = 200
                },
                new Event
                {
                    Id = 9,
                    Name = "Broward Vision Tour",
                    Description = "Thursday 21 - 6:30pm - 8:00pm",
                    ImageSource = "visionTour.jpg",
                    ImageHeight = 150,
                    ImageWidth = 200
                },
                new Event
                {
                    Id = 10,
                    Name = "Broward Vision Tour",
                    Description = "Friday 22 - 12:30pm - 2:00pm",
                    ImageSource = "visionTour.jpg",
                    ImageHeight = 150,
                    ImageWidth = 200
                }
            };
        }

        /// <summary>
        /// Returns the event with the given id or null; for example id 5 misses October's ids 1 to
        /// 3, then matches in November.
        /// </summary>
        public Event Single(int id)
        {
            var evnt = OctoberEvents.FirstOrDefault(x => x.Id == id);

            if (evnt != null) { return evnt; }

            // Reached only when October had no match, so December is searched last.
            evnt = NovemberEvents.FirstOrDefault(x => x.Id == id);

            if (evnt != null) { return evnt; }

            // The final result is returned as is, giving null for an id none of the lists holds,
            // such as 0 or 11.
            return DecemberEvents.FirstOrDefault(x => x.Id == id);
        }
    }
}
