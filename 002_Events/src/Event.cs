namespace Events
{
    /// <summary>
    /// Base of every event; the events carry their own data.
    /// </summary>
    public abstract class Event
    {
    }
}
