/*
 * Serializable record of one pipe's settings and running state, including its end IDs, its
 * nominal, current and cumulative flow, a limit and a priority, with only settable properties and
 * no logic.
 */
using System;

namespace Titan.Domain.Models
{
    [Serializable]
    public class Pipe
    {
        public int PipeId { get; set; }
        public string PipeName { get; set; }
        public double Limit { get; set; }
        public int UnitToTank { get; set; }
        public int FromId { get; set; }
        public int ToId { get; set; }
        public double NominalFlow { get; set; }
        public double CurrentFlow { get; set; }
        public double CumulativeFlow { get; set; }
        public int MotherUnit { get; set; }
        public int Priority { get; set; }
        public int FlowProfile { get; set; }
        public string CType { get; set; }
    }
}
