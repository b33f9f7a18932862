namespace Events
{
    /// <summary>
    /// Scale of RuleCondition.Quantity.
    /// </summary>
    public enum ConditionTrafficUnit
    {
    }
}
