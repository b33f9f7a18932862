/*
 * Concrete ServiceEvent with no data, told apart from the started event only by its type.
 */
namespace Events
{
    public class ServiceStoppedEvent : ServiceEvent
    {
        public ServiceStoppedEvent() : base()
        {
        }
    }
}
