/*
 * Serializable tank view. Nine status values and the name can change only through the constructor
 * or UpdateTankInfo_Engine, which set all ten together. CurrentLevel, SetPoint and UsableVolume
 * are plain settable properties outside that path. The class has no parameterless constructor, so
 * creating one requires every status value.
 */
using System;

namespace Titan.Domain.Models
{
    [Serializable]
    public class UserTank
    {
        /// <summary>
        /// Backing fields for the ten values guarded by private setters.
        /// </summary>
        private bool _full;
        private bool _empty;
        private double _netFlow;
        private bool _atSetPoint;
        private bool _aboveSetPoint;
        private bool _belowSetPoint;
        private bool _justLeveled;
        private bool _justFilled;
        private bool _justEmptied;
        private string _tankName;

        /// <summary>
        /// Flags are stored as given with no check that they agree, so Full and Empty, or
        /// AtSetPoint and BelowSetPoint, can both be true if the caller passes that.
        /// </summary>
        public UserTank(bool full, bool empty, double netFlow, bool atSetPoint, bool aboveSetPoint, bool belowSetPoint,
            bool justLeveled, bool justFilled, bool justEmptied, string tankName)
        {
            Full = full;
            Empty = empty;
            NetFlow = netFlow;
            AtSetPoint = atSetPoint;
            AboveSetPoint = aboveSetPoint;
            BelowSetPoint = belowSetPoint;
            JustLeveled = justLeveled;
            JustFilled = justFilled;
            JustEmptied = justEmptied;
            TankName = tankName;
        }

        /// <summary>
        /// Overwrites all ten values, including TankName, so a caller must pass the current name to
        /// keep it. CurrentLevel, SetPoint and UsableVolume are left untouched.
        /// </summary>
        public void UpdateTankInfo_Engine(bool full, bool empty, double netFlow, bool atSetPoint, bool aboveSetPoint,
            bool belowSetPoint, bool justLeveled, bool justFilled, bool justEmptied, string tankName)
        {
            Full = full;
            Empty = empty;
            NetFlow = netFlow;
            AtSetPoint = atSetPoint;
            AboveSetPoint = aboveSetPoint;
            BelowSetPoint = belowSetPoint;
            JustLeveled = justLeveled;
            JustFilled = justFilled;
            JustEmptied = justEmptied;
            TankName = tankName;
        }

        /// <summary>
        /// These three are not set by the constructor or update method and start at 0 until
        /// assigned.
        /// </summary>
        public double CurrentLevel { get; set; }

        public double SetPoint { get; set; }

        public double UsableVolume { get; set; }

        public bool Full
        {
            get { return _full; }
            private set { _full = value; }
        }

        public bool Empty
        {
            get { return _empty; }
            private set { _empty = value; }
        }

        public double NetFlow
        {
            get { return _netFlow; }
            private set { _netFlow = value; }
        }

        public bool AtSetPoint
        {
            get { return _atSetPoint; }
            private set { _atSetPoint = value; }
        }

        public bool AboveSetPoint
        {
            get { return _aboveSetPoint; }
            private set { _aboveSetPoint = value; }
        }

        public bool BelowSetPoint
        {
            get { return _belowSetPoint; }
            private set { _belowSetPoint = value; }
        }

        public bool JustLeveled
        {
            get { return _justLeveled; }
            private set { _justLeveled = value; }
        }

        public bool JustFilled
        {
            get { return _justFilled; }
            private set { _justFilled = value; }
        }

        public bool JustEmptied
        {
            get { return _justEmptied; }
            private set { _justEmptied = value; }
        }

        public string TankName
        {
            get { return _tankName; }
            private set { _tankName = value; }
        }
    }
}
