/*
 * A unit of a case; its name feeds the unit user constants.
 */
namespace Titan.Dal.Models
{
    public class datUnit
    {
        public int CaseNumber { get; set; }
        public int UnitID { get; set; }
        public string UnitName { get; set; }
    }
}
