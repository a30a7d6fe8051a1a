/*
 * Wraps one event, handed to the constructor, for a detail page.
 */
using SymeVo.Models;

namespace SymeVo.ViewModels
{
    public class EventDetailViewModel
    {
        public Event Event { get; set; }

        public EventDetailViewModel(Event data)
        {
            Event = data;
        }
    }
}
