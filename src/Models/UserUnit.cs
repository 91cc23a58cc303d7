/*
 * Serializable unit view. Capacity figures, activity and restart flags and the name can change
 * only through the constructor or UpdateUnitInfo_Engine, which both set all eleven values.
 * MaxCapacity, MinCapacity and OverrideCapacity are ordinary settable properties outside that
 * path, starting at 0.
 */
using System;

namespace Titan.Domain.Models
{
    [Serializable]
    public class UserUnit
    {
        /// <summary>
        /// Backing fields for the eleven guarded values; only the constructor and
        /// UpdateUnitInfo_Engine reach them through the private setters.
        /// </summary>
        private double _availableCapacity;
        private double _utilizedCapacity;
        private double _aveAvailableCapacity;
        private double _aveUtilizedCapacity;
        private double _mechAvailableCapacity;
        private bool _justActivated;
        private bool _justDeactivated;
        private bool _opUp;
        private bool _active;
        private string _unitName;
        private bool _justRestarted;

        /// <summary>
        /// The parameter order differs from the property order. Utilized capacity comes ninth, well
        /// after available capacity, and justDeactivated comes before justActivated. Because many
        /// neighbouring parameters are doubles or bools, a swapped argument compiles and is stored
        /// silently. No values are checked against each other.
        /// </summary>
        public UserUnit(double availableCapacity, double aveAvailableCapacity, double aveUtilizedCapacity,
            bool justDeactivated, bool justActivated, double mechAvailableCapacity, bool active, bool opUp,
            double utilizedCapacity, string unitName, bool justRestarted)
        {
            AvailableCapacity = availableCapacity;
            AveAvailableCapacity = aveAvailableCapacity;
            AveUtilizedCapacity = aveUtilizedCapacity;
            JustDeactivated = justDeactivated;
            JustActivated = justActivated;
            MechAvailableCapacity = mechAvailableCapacity;
            Active = active;
            OpUp = opUp;
            UtilizedCapacity = utilizedCapacity;
            UnitName = unitName;
            JustRestarted = justRestarted;
        }

        /// <summary>
        /// Same order and full overwrite as the constructor, so any value not meant to change must
        /// be passed back as it currently stands. MaxCapacity, MinCapacity and OverrideCapacity are
        /// left untouched.
        /// </summary>
        public void UpdateUnitInfo_Engine(double availableCapacity, double aveAvailableCapacity,
            double aveUtilizedCapacity, bool justDeactivated, bool justActivated, double mechAvailableCapacity,
            bool active, bool opUp, double utilizedCapacity, string unitName, bool justRestarted)
        {
            AvailableCapacity = availableCapacity;
            AveAvailableCapacity = aveAvailableCapacity;
            AveUtilizedCapacity = aveUtilizedCapacity;
            JustDeactivated = justDeactivated;
            JustActivated = justActivated;
            MechAvailableCapacity = mechAvailableCapacity;
            Active = active;
            OpUp = opUp;
            UtilizedCapacity = utilizedCapacity;
            UnitName = unitName;
            JustRestarted = justRestarted;
        }

        public double AvailableCapacity
        {
            get { return _availableCapacity; }
            private set { _availableCapacity = value; }
        }

        public double UtilizedCapacity
        {
            get { return _utilizedCapacity; }
            private set { _utilizedCapacity = value; }
        }

        public double AveAvailableCapacity
        {
            get { return _aveAvailableCapacity; }
            private set { _aveAvailableCapacity = value; }
        }

        public double AveUtilizedCapacity
        {
            get { return _aveUtilizedCapacity; }
            private set { _aveUtilizedCapacity = value; }
        }

        public double MechAvailableCapacity
        {
            get { return _mechAvailableCapacity; }
            private set { _mechAvailableCapacity = value; }
        }

        public bool JustActivated
        {
            get { return _justActivated; }
            private set { _justActivated = value; }
        }

        public bool JustDeactivated
        {
            get { return _justDeactivated; }
            private set { _justDeactivated = value; }
        }

        public bool OpUp
        {
            get { return _opUp; }
            private set { _opUp = value; }
        }

        public bool Active
        {
            get { return _active; }
            private set { _active = value; }
        }

        public string UnitName
        {
            get { return _unitName; }
            private set { _unitName = value; }
        }

        public bool JustRestarted
        {
            get { return _justRestarted; }
            private set { _justRestarted = value; }
        }

        /// <summary>
        /// These three are set only by direct assignment and are not part of the engine update.
        /// </summary>
        public double MaxCapacity { get; set; }

        public double MinCapacity { get; set; }

        public double OverrideCapacity { get; set; }

    }
}
