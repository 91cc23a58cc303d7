/*
 * Serializable snapshot of one event as seen by user code. Seven engine-owned values (waiting for
 * a resource or a spare, the last and next event times, the warehouse-spare need, the spare pool
 * and the type) have private setters, so outside code can set them only through the constructor or
 * UpdateEventInfo_Engine, which both assign all seven at once. The remaining properties are freely
 * settable.
 */
using System;

namespace Titan.Domain.Models
{
    [Serializable]
    public class UserEvt
    {
        /// <summary>
        /// Backing fields for the seven read-only properties; with [Serializable], binary
        /// serialization stores these fields rather than the properties.
        /// </summary>
        private bool _awaitingResource;
        private bool _awaitingSpare;
        private double _lastEventTime;
        private double _nextEventTime;
        private bool _requiresWarehouseSpare;
        private int _sparePool;
        private string _type;

        /// <summary>
        /// There is no parameterless constructor, so every instance starts with all seven
        /// engine-owned values supplied.
        /// </summary>
        public UserEvt(bool awaitingResource, bool awaitingSpare, double lastEventTime, double nextEventTime,
                       bool requiresWarehouseSpare, int sparePool, string type)
        {
            AwaitingResource = awaitingResource;
            AwaitingSpare = awaitingSpare;
            LastEventTime = lastEventTime;
            NextEventTime = nextEventTime;
            RequiresWarehouseSpare = requiresWarehouseSpare;
            SparePool = sparePool;
            Type = type;
        }

        /// <summary>
        /// Overwrites every engine-owned value in one call, with the same parameter order as the
        /// constructor, so a caller changing one value must pass the current values of the other
        /// six.
        /// </summary>
        public void UpdateEventInfo_Engine(bool awaitingResource, bool awaitingSpare, double lastEventTime,
                                            double nextEventTime, bool requiresWarehouseSpare, int sparePool,
                                            string type)
        {
            AwaitingResource = awaitingResource;
            AwaitingSpare = awaitingSpare;
            LastEventTime = lastEventTime;
            NextEventTime = nextEventTime;
            RequiresWarehouseSpare = requiresWarehouseSpare;
            SparePool = sparePool;
            Type = type;
        }

        #region Properties

        public bool AwaitingResource
        {
            get { return _awaitingResource; }
            private set { _awaitingResource = value; }
        }

        public bool AwaitingSpare
        {
            get { return _awaitingSpare; }
            private set { _awaitingSpare = value; }
        }

        public double LastEventTime
        {
            get { return _lastEventTime; }
            private set { _lastEventTime = value; }
        }

        public double NextEventTime
        {
            get { return _nextEventTime; }
            private set { _nextEventTime = value; }
        }

        public bool RequiresWarehouseSpare
        {
            get { return _requiresWarehouseSpare; }
            private set { _requiresWarehouseSpare = value; }
        }

        public int SparePool
        {
            get { return _sparePool; }
            private set { _sparePool = value; }
        }

        public string Type
        {
            get { return _type; }
            private set { _type = value; }
        }

        /// <summary>
        /// These properties have public setters and are not touched by the constructor or the
        /// update method, so they keep their defaults (false, 0 or null) until they are set.
        /// </summary>
        public bool Active { get; set; }
        public bool OpUp { get; set; }
        public string FrequencyDistribution { get; set; }
        public double FrequencyParameter1 { get; set; }
        public double FrequencyParameter2 { get; set; }
        public double FrequencyParameter3 { get; set; }
        public string DurationDistribution { get; set; }
        public double DurationParameter1 { get; set; }
        public double DurationParameter2 { get; set; }
        public double DurationParameter3 { get; set; }
        public double CurrentAge { get; set; }
        public bool JustDeactivated { get; set; }
        public bool JustActivated { get; set; }
        public double StartUpFailureProbability { get; set; }
        public string Tag { get; set; }

        #endregion
    }
}
