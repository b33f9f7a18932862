/*
 * Event wrapping a UrlInfo that records one URL access: time, addresses, ports, protocol number,
 * blocked flag and the owning process.
 */
using System;

namespace Events
{
    public class UrlEvent : Event
    {
        public UrlInfo Info { get; set; }
    }

	public class UrlInfo
    {
        public DateTime Time { get; set; }
        public string Url { get; set; }
        public ushort Protocol { get; set; }
        public string LocalIp { get; set; }
        public string RemoteIp { get; set; }
        public ushort LocalPort { get; set; }
        public ushort RemotePort { get; set; }
        public bool Blocked { get; set; }
        /// <summary>
        /// Process is not initialised, so it stays null unless the producer fills it.
        /// </summary>
        public UrlProcess Process { get; set; }
    }

    public class UrlProcess
    {
        public Guid Id { get; set; }
        public string Path { get; set; }
        public long Pid { get; set; }
        public string IconHash { get; set; }
    }
}
