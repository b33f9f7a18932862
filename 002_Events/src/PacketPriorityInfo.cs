namespace Events
{
    /// <summary>
    /// Priority given to a direction's packets.
    /// </summary>
    public enum PacketPriorityInfo
    {
        Normal
    }
}
