/*
 * Event carrying an array of log entries, each with a write time, a source and message text.
 */
namespace Events
{
    public class SysEventLogData
    {
        public System.DateTime TimeWritten { get; set; }
        public string Source { get; set; }
        public string Message { get; set; }
    }

    public class SysEventLogEvent : Event
    {
        public SysEventLogData[] SysEventLog { get; set; }
    }
}
