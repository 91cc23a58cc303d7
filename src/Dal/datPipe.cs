/*
 * A pipe of a case; its name feeds the pipe user constants.
 */
namespace Titan.Dal.Models
{
    public class datPipe
    {
        public int CaseNumber { get; set; }
        public int PipeID { get; set; }
        public string Pipename { get; set; }
    }
}
