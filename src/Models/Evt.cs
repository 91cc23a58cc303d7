/*
 * Holds the state of one event as plain settable properties with no logic: flags for activity and
 * waiting, the last and next event times, frequency and duration distributions each named by a
 * string with three numeric parameters, spare and age data, and identifiers. It is marked
 * Serializable, so .NET binary serialization can write its instances.
 */
using System;

namespace Titan.Domain.Models
{
    [Serializable]
    public class Evt
    {
        public bool Active { get; set; }
        public bool OpUp { get; set; }
        public bool AwaitingSpare { get; set; }
        public bool AwaitingResource { get; set; }
        public double NextEventTime { get; set; }
        public double LastEventTime { get; set; }
        public bool IsEquipment { get; set; }
        /// <summary>
        /// The distribution name and its three parameters sit side by side, and nothing here checks
        /// how many parameters a given distribution uses.
        /// </summary>
        public string FrequencyDistribution { get; set; }
        public double FrequencyParameter1 { get; set; }
        public double FrequencyParameter2 { get; set; }
        public double FrequencyParameter3 { get; set; }
        public string DurationDistribution { get; set; }
        public double DurationParameter1 { get; set; }
        public double DurationParameter2 { get; set; }
        public double DurationParameter3 { get; set; }
        public int SparePool { get; set; }
        public bool RequiresWarehouseSpare { get; set; }
        public double CurrentAge { get; set; }
        public bool JustDeactivated { get; set; }
        public bool JustActivated { get; set; }
        public double StartUpFailureProbability { get; set; }
        public bool InducingFailure { get; set; }
        public string Tag { get; set; }
        public string Type { get; set; }
        public bool IsBE { get; set; }
        public string Description { get; set; }
        public int ComponentId { get; set; }
        public bool ColdStandby { get; set; }
    }
}
