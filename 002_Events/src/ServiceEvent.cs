/*
 * Abstract Event base whose protected constructor lets only derived classes create instances.
 */
namespace Events
{
    public abstract class ServiceEvent : Event
    {
        protected ServiceEvent()
        {
        }
    }
}
