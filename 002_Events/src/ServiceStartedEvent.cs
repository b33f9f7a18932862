/*
 * Concrete ServiceEvent with no data of its own; its type alone identifies it.
 */
namespace Events
{
    public class ServiceStartedEvent : ServiceEvent
    {
        public ServiceStartedEvent() : base()
        {
        }
    }
}
