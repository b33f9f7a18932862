/*
 * Obsolete event that carries sync options as separate booleans; new code should use
 * SyncInfoEvent, which carries a SyncSettingsInfo.
 */
using System;

namespace Events
{
	[Obsolete("Use SyncInfoEvent instead")]
	public class SyncSettingsEvent : Event
	{
		/// <summary>
		/// There is no constructor, so every flag defaults to false, unlike SyncSettingsInfo, where
		/// most reporting flags default to true.
		/// </summary>
		public bool IsSyncEnabled { get; set; }

		public bool AcceptsCommands { get; set; }
		
		public bool IsReportingConnections { get; set; }
		public bool IsReportingLoopbackConnection { get; set; }
		public bool IsReportingProcesses { get; set; }
		public bool IsReportingIcons { get; set; }
		public bool IsReportingPriorities { get; set; }
		public bool IsReportingRules { get; set; }
		public bool IsReportingFilters { get; set; }
		public bool IsReportingUrls { get; set; }
		public bool IsReportingCpuLoadPerProcess { get; set; }
		public bool IsReportingSystemInfo { get; set; }
		public bool IsReportingInternalIp { get; set; }
		public bool IsReportingExternalIp { get; set; }

		/// <summary>
		/// The traffic flags are separate from the matching listing flags, so sending a list and
		/// sending its traffic are chosen independently.
		/// </summary>
		public bool IsReportingConnectionsTraffic { get; set; }
		public bool IsReportingProcessesTraffic { get; set; }
		public bool IsReportingRulesTraffic { get; set; }
		public bool IsReportingFiltersTraffic { get; set; }
		public bool IsReportingProtocolsTraffic { get; set; }

		public bool IsReportingSysEventLog { get; set; }

		public bool AlertWhenSyncIsOffline { get; set; }
	}
}
