/*
 * Event carrying a username and two password hashes for validation, all supplied through its only
 * constructor.
 */
namespace Events
{
    public class ValidateUserEvent : Event
    {
        /// <summary>
        /// With no parameterless constructor, every instance must be built with these three values.
        /// </summary>
        public ValidateUserEvent(string username, string passwordHash, string passwordHash2)
        {
            this.ValidationUsername = username;
            this.ValidationPasswordHash = passwordHash;
            this.ValidationPasswordHash2 = passwordHash2;
        }

        public string ValidationUsername { get; set; }
        public string ValidationPasswordHash { get; set; }
        public string ValidationPasswordHash2 { get; set; }
    }
}
