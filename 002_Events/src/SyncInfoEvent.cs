namespace Events
{
	/// <summary>
	/// Carries sync options; replaces the obsolete SyncSettingsEvent.
	/// </summary>
	public class SyncInfoEvent : Event
	{
		public SyncSettingsInfo Info { get; set; }
	}
}
