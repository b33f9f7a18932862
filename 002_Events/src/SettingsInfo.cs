/*
 * Serializable settings object whose parameterless constructor fills in the defaults, so a new
 * instance starts from these values. XmlSerializer also calls that constructor before it assigns
 * the properties it finds, so XML-loaded instances start from the same values. Regions group the
 * properties into priority defaults, bandwidth checks, traffic limits, file-based priority and
 * rules sources, and database maintenance. The database group is marked XmlIgnore, so it is never
 * written to or read from XML and keeps the constructor values after a round trip.
 */
using System;
using System.Xml.Serialization;

namespace Events
{
    [Serializable]
    public class SettingsInfo
    {
        public SettingsInfo()
        {
            // Only the priorities, limits and per-connection flag are set here. Delays, jitter and
            // drop rates stay 0, which PriorityInfo's own comments define as no delay, no jitter
            // and no dropped packets.
            this.DefaultPriority = new PriorityInfo()
                                   {
                                       DownloadPriority = PacketPriorityInfo.Normal,
                                       UploadPriority = PacketPriorityInfo.Normal,
                                       DownloadLimit = 30000,
                                       UploadLimit = 30000,
                                       PerConnectionLimits = false
                                   };

            this.LevelSeverity = 50;
            this.SeverityMultiplier = 1;

            this.LimitDownloadTraffic = false;
            this.DownloadTrafficLimit = 100000;

            this.LimitUploadTraffic = false;
            this.UploadTrafficLimit = 100000;

            this.HighPriorityForAck = false;
            this.CountIgnoredProcessesTraffic = false;

            this.CheckBandwidth = true;
            this.BandwidthRecalculate = true;
            this.BandwidthRecalculateInterval = 3600000;
            this.BandwidthRecalculationLimit = 0.80f;
            // Chained assignment gives the manual up and down values the same figure.
            this.BandwidthManualDownValue = this.BandwidthManualUpValue = 12500000;

            this.LimitMultipleInstancesAsOne = false;
            this.RulesFirst = true;
            this.UsePriorityFile = false;
            this.PriorityFile = @"c:\priorities.xml";
            this.PriorityFileInterval = 1; // 1 minute

            this.UseRulesFile = false;
            this.RulesFile = @"c:\rules.xml";
            this.RulesFileInterval = 5; // 5 minutes

            this.PreferredLatency = 0;
            this.FastTrafficDetection = true;

            this.BalancingEnabled = true;
            this.DbFlushInterval = 900;
            // The second aggregation tier has a larger age and a larger resolution value than the
            // first, and the prune age is larger than both ages.
            this.DbAggregationAge1 = 1209600;
            this.DbAggregationResolution1 = 60;
            this.DbAggregationAge2 = 2592000;
            this.DbAggregationResolution2 = 300;
            this.DbPruneAge = 7776000;
        }

        /// <summary>
        /// Not set in the constructor, so it defaults to false. Likewise UseFiltersFile is false,
        /// FiltersFile is null and FiltersFileInterval is 0, unlike the priority and rules file
        /// settings, which get a path and an interval.
        /// </summary>
        public bool LogErrorsToSystemEventsLog { get; set; }

        #region Threat recognition

        public bool LimitMultipleInstancesAsOne { get; set; }
        public bool CountIgnoredProcessesTraffic { get; set; }

        #endregion

        #region Bandwidth

        public bool CheckBandwidth { get; set; }
        public float BandwidthRecalculationLimit { get; set; }

        public bool BandwidthRecalculate { get; set; }
        public int BandwidthRecalculateInterval { get; set; }
        public ulong BandwidthManualUpValue { get; set; }
        public ulong BandwidthManualDownValue { get; set; }

        #endregion

        #region Alert parameter

        public int LevelSeverity { get; set; }
        public int SeverityMultiplier { get; set; }

        #endregion

        #region Traffic management

        public bool LimitDownloadTraffic { get; set; }
        public ulong DownloadTrafficLimit { get; set; }
        public bool LimitUploadTraffic { get; set; }
        public ulong UploadTrafficLimit { get; set; }

        #endregion

        #region High Priority

        public bool HighPriorityForAck { get; set; }

        #endregion

        #region Priority

        public PriorityInfo DefaultPriority { get; set; }
        public ushort PreferredLatency { get; set; }
        public bool FastTrafficDetection { get; set; }
        public bool RulesFirst { get; set; }
        public bool UsePriorityFile { get; set; }
        public string PriorityFile { get; set; }
        public int PriorityFileInterval { get; set; }
        public bool UseRulesFile { get; set; }
        public string RulesFile { get; set; }
        public int RulesFileInterval { get; set; }
        public bool UseFiltersFile { get; set; }
        public string FiltersFile { get; set; }
        public int FiltersFileInterval { get; set; }

        #endregion

        #region Balancing

        public bool BalancingEnabled { get; set; }

        #endregion

        #region Database

        /// <summary>
        /// XmlIgnore on each database setting keeps it out of XML serialization, so a value changed
        /// in code is lost once the object goes through XML and comes back with the constructor
        /// default.
        /// </summary>
        [XmlIgnore]
        public int DbFlushInterval { get; set; }
        [XmlIgnore]
        public long DbAggregationAge1 { get; set; }
        [XmlIgnore]
        public long DbAggregationResolution1 { get; set; }
        [XmlIgnore]
        public long DbAggregationAge2 { get; set; }
        [XmlIgnore]
        public long DbAggregationResolution2 { get; set; }
        [XmlIgnore]
        public long DbPruneAge { get; set; }

        #endregion
    }
}
