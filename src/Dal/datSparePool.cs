/*
 * A spare pool; IsValid checks its ODist and parameters after the components.
 */
namespace Titan.Dal.Models
{
    public class datSparePool
    {
        public string ODist { get; set; }
        public decimal? OP1 { get; set; }
        public decimal? OP2 { get; set; }
        public decimal? OP3 { get; set; }
    }
}
