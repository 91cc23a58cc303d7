/*
 * A component of a case: its Tag becomes an event constant, and its failure and repair
 * distributions are each a name with up to three optional parameters, which IsValid checks.
 */
namespace Titan.Dal.Models
{
    public class datComponent
    {
        public int CaseNumber { get; set; }
        public int ComponentID { get; set; }
        public string Tag { get; set; }
        public string FailureDistribution { get; set; }
        public decimal? FP1 { get; set; }
        public decimal? FP2 { get; set; }
        public decimal? FP3 { get; set; }
        public string RepairDistribution { get; set; }
        public decimal? RP1 { get; set; }
        public decimal? RP2 { get; set; }
        public decimal? RP3 { get; set; }
    }
}
