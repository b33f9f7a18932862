/*
 * Event describing the operating system, processor and installed framework versions, each
 * framework version wrapped in a NetFrameworkInfo.
 */
namespace Events
{
    public class NetFrameworkInfo
    {
        public string Version { get; set; }
    }

    public class SystemInfoEvent : Event
    {
        public SystemInfoEvent()
        {
            // Starting with an empty array means NetFramework is never null unless a caller sets
            // it to null.
            this.NetFramework = new NetFrameworkInfo[0];
        }

        public string OsName { get; set; }
        public string OsVersion { get; set; }
        public int OsBits { get; set; }

        public string Processor { get; set; }

        public NetFrameworkInfo[] NetFramework { get; set; }

        public uint CpuMhz { get; set; }

        public int AppRunOnFrameworkVersion { get; set; }

        public string CurrentFramework { get; set; }
    }
}
