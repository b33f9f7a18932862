/*
 * Serializable sync configuration whose constructor turns on nearly every reporting and
 * command-acceptance option, yet leaves sync itself off because Enabled is never set. The
 * reporting flags choose which kinds of data are sent, and the numeric fields bound event volume
 * and timing. The string fields hold the server list and credentials and are null until assigned.
 */
using System;

namespace Events
{
	[Serializable]
	public class SyncSettingsInfo
	{
		public SyncSettingsInfo()
		{
			this.ReportIcons = true;
			this.ReportUrls = true;
			this.ReportFilters = true;
			this.ReportFiltersTraf = true;
			this.ReportRules = true;
			this.ReportRulesTraf = true;
			this.ReportPriorities = true;
			this.ReportCpuLoads = true;
			this.ReportProcesses = true;
			this.ReportProcessTrafByPid = true;
			this.ReportConnections = true;
			this.ReportConnectionsTraffic = true;
			// Loopback connections are the one reporting option left off by default.
			this.ReportLoopbackConnections = false;
			this.ReportProtocolsTraf = true;
			this.ReportSystemInfo = true;
			this.ReportInternalIp = true;
			this.ReportExternalIp = true;
			this.ReportSysEventLog = true;

			// EventsReportingFrequency, MaxEvents and TimeResolution get defaults here, but
			// ReportTimeout is never set and so starts at 0.
			this.EventsReportingFrequency = 180;
			this.MaxEvents = 1000000;
			this.TimeResolution = 10;

			this.ChangeIdWhenMachineNameChanges = true;

			this.AcceptConsoleCommands = true;
			this.AcceptAdminCommands = true;
			this.AcceptShutdownCommands = true;
			this.AcceptPasswordChangesCommand = true;
			this.AcceptAutomaticUpdatesCommand = true;
		}

		public bool Enabled { get; set; }

		public bool ReportIcons { get; set; }
		public bool ReportUrls { get; set; }
		public bool ReportFilters { get; set; }
		public bool ReportFiltersTraf { get; set; }
		public bool ReportRules { get; set; }
		public bool ReportRulesTraf { get; set; }
		public bool ReportPriorities { get; set; }
		public bool ReportCpuLoads { get; set; }
		public bool ReportProcesses { get; set; }
		public bool ReportProcessTrafByPid { get; set; }
		public bool ReportConnections { get; set; }
		public bool ReportConnectionsTraffic { get; set; }
		public bool ReportLoopbackConnections { get; set; }
		public bool ReportProtocolsTraf { get; set; }
		public bool ReportSystemInfo { get; set; }
		public bool ReportInternalIp { get; set; }
		public bool ReportExternalIp { get; set; }
		public bool ReportSysEventLog { get; set; }

		public bool ChangeIdWhenMachineNameChanges { get; set; }

		public int MaxEvents { get; set; }
		public int EventsReportingFrequency { get; set; }
		public uint TimeResolution { get; set; }
		public int ReportTimeout { get; set; }
		/// <summary>
		/// AppServers, Username and both password hashes have no defaults and stay null until a
		/// caller assigns them.
		/// </summary>
		public string[] AppServers { get; set; }
		public string Username { get; set; }
		public string PasswordHash { get; set; }
        public string PasswordHash2 { get; set; }

		public bool AcceptConsoleCommands { get; set; }
		public bool AcceptAdminCommands { get; set; }
		public bool AcceptShutdownCommands { get; set; }
		public bool AcceptPasswordChangesCommand { get; set; }
		public bool AcceptAutomaticUpdatesCommand { get; set; }
	}
}
