/*
 * Event that wraps one SettingsInfo object holding the whole set of settings.
 */
namespace Events
{
    public class SettingsEvent : Event
    {
        public SettingsInfo Settings { get; set; }
    }
}
