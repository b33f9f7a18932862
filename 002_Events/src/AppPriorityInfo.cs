/*
 * PriorityInfo settings extended with an optional adapter id and an executable path.
 */
namespace Events
{
    public class AppPriorityInfo : PriorityInfo
    {
        public int? AdapterId { get; set; }
        public string ExecutablePath { get; set; }
    }
}
