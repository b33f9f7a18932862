namespace Events
{
    /// <summary>
    /// Running totals in bytes; ulong avoids overflow on long uptimes.
    /// </summary>
    public class TotalTrafficEvent : Event
    {
        public ulong Downloaded { get; set; }

        public ulong Uploaded { get; set; }
    }
}
