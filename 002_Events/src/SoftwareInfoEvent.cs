/*
 * Event carrying a SoftwareInfo snapshot of system, memory, processor and operating-system
 * descriptions.
 */
namespace Events
{
    public class SoftwareInfoEvent : Event
    {
        public SoftwareInfo Info { get; set; }
    }

    /// <summary>
    /// Plain data holder whose fields are almost all strings, even counts and clock speeds, so
    /// callers must parse them. Only the two memory sizes and the install date are typed values.
    /// </summary>
    public class SoftwareInfo
    {
        public string SystemBootupState { get; set; }
        public string SystemDaylightInEffect { get; set; }
        public string SystemVendor { get; set; }
        public string SystemInfraredSupported { get; set; }
        public string SystemProcessorsCount { get; set; }
        public string SystemDomain { get; set; }
        public string SystemIsDomain { get; set; }
        public string SystemOwner { get; set; }
        public string SystemDescription { get; set; }
        public string SystemType { get; set; }
        /// <summary>
        /// The memory fields are unsigned 64-bit numbers that default to 0 when unset, while unset
        /// string fields stay null.
        /// </summary>
        public ulong MemoryInstalled { get; set; }
        public ulong MemoryCapacity { get; set; }
        public string ProcVersion { get; set; }
        public string ProcManufacturer { get; set; }
        public string ProcId { get; set; }
        public string ProcType { get; set; }
        public string ProcDesciption { get; set; }
        public string ProcStatus { get; set; }
        public string ProcExtClock { get; set; }
        public string ProcCurrentClockSpeed { get; set; }
        public string ProcName { get; set; }
        public string OsOrganization { get; set; }
        public string OsSerialNumber { get; set; }
        public string OsCsdNumber { get; set; }
        public string OsRegisteredUser { get; set; }
        /// <summary>
        /// OsInstallDate is a DateTime struct, so when it is never assigned it holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime OsInstallDate { get; set; }
        public string OsDirectory { get; set; }
        public string OsCodeSet { get; set; }
        public string OsSystemDirectory { get; set; }
        public string OsSuiteMask { get; set; }
        public string OsBuildNumber { get; set; }
        public string OsVersion { get; set; }
        public string OsName { get; set; }
    }
}
