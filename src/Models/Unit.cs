/*
 * Serializable state of one unit: its capacities, current and last, plus averages and bounds,
 * along with shutdown, slowdown and turn-up counts, activity and restart flags, repair timing and
 * a pipe list. Only the constructor does any work. Every other member is a plain get/set property
 * with no checks between related values, so for example nothing keeps MinCapacity at or below
 * MaxCapacity.
 */
using System;

namespace Titan.Domain.Models
{
    [Serializable]
    public class Unit
    {
        public Unit()
        {
            // As in Tank, PipeList starts as 1000 zeroed slots, which caps how many entries fit
            // unless the array is replaced.
            PipeList = new int[1000];
        }

        public int UnitId { get; set; }

        public string UnitName { get; set; }

        public double AvailableCapacity { get; set; }

        public double UtilizedCapacity { get; set; }

        public double MaxCapacity { get; set; }

        public double NomCapacity { get; set; }

        public double TestCapacity { get; set; }

        public double AveAvailableCapacity { get; set; }

        public double AveUtilizedCapacity { get; set; }

        public double MinCapacity { get; set; }

        public double MechAvailableCapacity { get; set; }

        public double DeltaCapacity { get; set; }

        public int Culprit { get; set; }

        public double LastAvailableCapacity { get; set; }

        public double LastUtilizedCapacity { get; set; }

        public double LastDeltaCapacity { get; set; }

        public int Slowdowns { get; set; }

        public int Shutdowns { get; set; }

        public int InternalShutDowns { get; set; }

        public int InternalSlowDowns { get; set; }

        public int TurnUps { get; set; }

        public double LastSetCapacity { get; set; }

        public double SetCapacity { get; set; }

        public int[] PipeList { get; set; }

        public int NumberOfModules { get; set; }

        public bool Constraining { get; set; }

        public double NextRepair { get; set; }

        public bool OpUp { get; set; }

        public bool Active { get; set; }

        public double OpAvailableCapacity { get; set; }

        public bool JustDeactivated { get; set; }

        public bool JustActivated { get; set; }

        public double UserLastAvailableCapacity { get; set; }

        public double UserLastMechAvailableCapacity { get; set; }

        public double LastIntRestore { get; set; }

        public double LastRestore { get; set; }

        public double RestoredFrom { get; set; }

        public double RestoredIntFrom { get; set; }

        public bool UserChangeingSet { get; set; }

        public double DebugDelta { get; set; }

        public double RestartTime { get; set; }

        public bool Restarting { get; set; }

        public bool JustRestarted { get; set; }

        public bool HasCsEvents { get; set; }
    }
}
