/*
 * Event that carries a machine name as a single string property.
 */
namespace Events
{
    public class MachineNameChanged : Event
    {
		public string MachineName { get; set; }
	}
}
