// Stand-in for the XAML behaviours library, which no registry serves under this assembly name:
// the attached trigger list, the event trigger and the sound action that the suite names.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;

namespace SolbeVex.Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        private static readonly ConditionalWeakTable<DependencyObject, List<EventTrigger>> Triggers = new();

        public static List<EventTrigger> GetTriggers(DependencyObject element) => Triggers.GetOrCreateValue(element);
    }

    public class EventTrigger
    {
        public string EventName { get; set; }
    }
}

namespace SolbeVex.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
