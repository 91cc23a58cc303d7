/*
 * Serializable holder of read/write values for a case run: counts of components, units, pools and
 * gates, timing values, the event queue, resource levels, solver settings and the model file path.
 * It has no logic and checks nothing. Its arrays start null, so whoever fills it must allocate
 * EventQueue, ResourceSetLevel and ResourceCurrentLevel before use.
 */
using System;

namespace Titan.Domain.Models
{
    [Serializable]
    public class SystemInfo
    {
        public int UcrMeth { get; set; }

        public long CaseNumber { get; set; }

        public long LifeCycles { get; set; }

        public double MissionTime { get; set; }

        public double TimeSlice { get; set; }

        public double CurrentTime { get; set; }

        public int CurrentComponent { get; set; }

        public long CurrentLifeCycle { get; set; }

        public double SystemCapacity { get; set; }

        public double DeltaTime { get; set; }

        public long NumberOfComponents { get; set; }
        
        public int NumberOfModules { get; set; }

        public int NextComponent { get; set; }

        public int NumberOfUnits { get; set; }

        public long NumberOfSparePools { get; set; }

        public long FailRepEvents { get; set; }

        public double[] EventQueue { get; set; }

        public double UnitCulprit { get; set; }

        public int FocusUnit { get; set; }

        public int CulpritUnit { get; set; }

        public double DeltaFocus { get; set; }

        public bool SetRateChange { get; set; }

        public int[] ResourceSetLevel { get; set; }

        public int[] ResourceCurrentLevel { get; set; }

        public long NumberOfGates { get; set; }

        /// <summary>
        /// Typed as object, so for binary serialization of the whole instance to succeed, whatever
        /// is stored here must itself be serializable.
        /// </summary>
        public object UserInfo { get; set; }

        public int NetworkSolutionMode { get; set; }

        public bool EnableFlowPriorities { get; set; }

        public int FlowMethod { get; set; }

        public long ObjectUnit { get; set; }

        public int FocusObject { get; set; }

        public double ConvStop { get; set; }

        /// <summary>
        /// Unset DateTime properties hold DateTime.MinValue, not a null.
        /// </summary>
        public DateTime StartDate { get; set; }

        public DateTime CurrentDate { get; set; }

        public int PipeRelax { get; set; }

        public double SlowdownCriteria { get; set; }

        public string RwNet { get; set; }

        public int SensMeth { get; set; }

        public string ModelFilePath { get; set; }
    }
}
