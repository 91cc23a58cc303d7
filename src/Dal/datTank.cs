/*
 * A tank of a case; its name feeds the tank user constants.
 */
namespace Titan.Dal.Models
{
    public class datTank
    {
        public int CaseNumber { get; set; }
        public int TankID { get; set; }
        public string TankName { get; set; }
    }
}
