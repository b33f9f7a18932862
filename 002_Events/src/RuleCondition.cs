namespace Events
{
    /// <summary>
    /// Condition on a rule's traffic amount over a time window; Unit and TimeUnit give the scale of
    /// Quantity and Time.
    /// </summary>
    public class RuleCondition
    {
        public bool Enabled { get; set; }

        /// <summary>
        /// If true, the condition is met if the rule's traffic is over the Quantity, else under it.
        /// </summary>
        public bool MoreThan { get; set; }

        /// <summary>
        /// Quantity in the Unit.
        /// </summary>
        public ulong Quantity { get; set; }

        public ConditionTrafficUnit Unit { get; set; }

        /// <summary>
        /// If true, the condition is met if the rule's traffic is uploaded, else downloaded. If null, the sum of both.
        /// </summary>
        public bool? Sent { get; set; }

        /// <summary>
        /// Time in the TimeUnit.
        /// </summary>
        public int Time { get; set; }

        public ConditionTimeUnit TimeUnit { get; set; }
    }
}
