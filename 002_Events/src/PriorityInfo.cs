using System;

namespace Events
{
    /// <summary>
    /// Bandwidth shaping settings for one direction pair, compared by value.
    /// </summary>
    [Serializable]
    public class PriorityInfo
    {
        public PacketPriorityInfo DownloadPriority { get; set; }
        public PacketPriorityInfo UploadPriority { get; set; }
        /// <summary>
        /// A limit of 0 blocks the direction outright rather than meaning unlimited.
        /// </summary>
        public ulong DownloadLimit { get; set; } // bytes per second or 0 to block all
        public ulong UploadLimit { get; set; } // bytes per second or 0 to block all
        public uint DownloadDelay { get; set; } // delay in milliseconds or 0 for no delay
        public uint UploadDelay { get; set; } // delay in milliseconds or 0 for no delay
        public uint DownloadDelayJitter { get; set; } // max jitter in milliseconds or 0 for no jitter
        public uint UploadDelayJitter { get; set; } // max jitter in milliseconds or 0 for no jitter
        public decimal DownloadDropRate { get; set; } // between 0 and 100, the percentage of packets that will be randomly dropped
        public decimal UploadDropRate { get; set; } // between 0 and 100, the percentage of packets that will be randomly dropped
        public bool PerConnectionLimits { get; set; }

        /// <summary>
        /// Exact type match is required, so an AppPriorityInfo never equals a plain PriorityInfo
        /// even with identical shared fields.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((PriorityInfo) obj);
        }

        /// <summary>
        /// Every field must appear both here and in GetHashCode, or equal objects could hash
        /// differently.
        /// </summary>
        private bool Equals(PriorityInfo other)
        {
            return DownloadPriority == other.DownloadPriority && UploadPriority == other.UploadPriority && DownloadLimit == other.DownloadLimit && UploadLimit == other.UploadLimit && DownloadDelay == other.DownloadDelay && UploadDelay == other.UploadDelay && DownloadDelayJitter == other.DownloadDelayJitter && UploadDelayJitter == other.UploadDelayJitter && DownloadDropRate.Equals(other.DownloadDropRate) && UploadDropRate.Equals(other.UploadDropRate) && PerConnectionLimits.Equals(other.PerConnectionLimits);
        }

        public override int GetHashCode()
        {
            // Unchecked lets the 397 multiply wrap silently instead of throwing on overflow.
            unchecked
            {
                int hashCode = (int) DownloadPriority;
                hashCode = (hashCode * 397) ^ (int) UploadPriority;
                hashCode = (hashCode * 397) ^ DownloadLimit.GetHashCode();
                hashCode = (hashCode * 397) ^ UploadLimit.GetHashCode();
                // Casting uint to int keeps the bits, so values above int.MaxValue become negative
                // but still hash consistently.
                hashCode = (hashCode * 397) ^ (int) DownloadDelay;
                hashCode = (hashCode * 397) ^ (int) UploadDelay;
                hashCode = (hashCode * 397) ^ (int) DownloadDelayJitter;
                hashCode = (hashCode * 397) ^ (int) UploadDelayJitter;
                hashCode = (hashCode * 397) ^ DownloadDropRate.GetHashCode();
                hashCode = (hashCode * 397) ^ UploadDropRate.GetHashCode();
                hashCode = (hashCode * 397) ^ PerConnectionLimits.GetHashCode();
                return hashCode;
            }
        }
    }
}
