/*
 * A schedule of a case; Schedule distributions must name its ID.
 */
namespace Titan.Dal.Models
{
    public class datScheduleString
    {
        public int ScheduleID { get; set; }
    }
}
