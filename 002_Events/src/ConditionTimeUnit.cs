namespace Events
{
    /// <summary>
    /// Scale of RuleCondition.Time.
    /// </summary>
    public enum ConditionTimeUnit
    {
    }
}
