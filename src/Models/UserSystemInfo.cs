/*
 * UserSystemInfo is a serializable read view of run state. Fourteen values, the lifecycle counts,
 * mission and current time, component and unit counters, event queue, case number and dates, have
 * private setters. They change only through the full constructor or UpdateSystemInfo_Engine, and
 * both assign all fourteen at once. UserInfo is the only property that outside code can set
 * directly.
 */
using System;

namespace Titan.Domain.Models
{
    [Serializable]
    public class UserSystemInfo
    {
        /// <summary>
        /// Backing fields for the fourteen guarded properties; nothing else in the class writes
        /// them.
        /// </summary>
        private long _lifeCycles;
        private double _missionTime;
        private double _currentTime;
        private int _currentComponent;
        private long _currentLifeCycle;
        private double[] _eventQueue;
        private int _focusUnit;
        private int _nextComponent;
        private long _numberOfComponents;
        private long _numberOfSparePools;
        private int _numberOfUnits;
        private long _caseNumber;
        private DateTime _startDate;
        private DateTime _currentDate;

        /// <summary>
        /// Leaves every guarded value at its default: zeros, a null EventQueue and
        /// DateTime.MinValue for both dates. UpdateSystemInfo_Engine is then the only way to fill
        /// them.
        /// </summary>
        public UserSystemInfo()
        {
        }

        /// <summary>
        /// Assigns each argument to the property of the same name, in the same order as
        /// UpdateSystemInfo_Engine.
        /// </summary>
        public UserSystemInfo(long lifeCycles, double missionTime, double currentTime, int currentComponent,
            long currentLifeCycle, double[] eventQueue, int focusUnit, int nextComponent,
            long numberOfComponents, long numberOfSparePools, int numberOfUnits, long caseNumber, DateTime startDate, DateTime currentDate)
        {
            LifeCycles = lifeCycles;
            MissionTime = missionTime;
            CurrentTime = currentTime;
            CurrentComponent = currentComponent;
            CurrentLifeCycle = currentLifeCycle;
            EventQueue = eventQueue;
            FocusUnit = focusUnit;
            NextComponent = nextComponent;
            NumberOfComponents = numberOfComponents;
            NumberOfSparePools = numberOfSparePools;
            NumberOfUnits = numberOfUnits;
            CaseNumber = caseNumber;
            StartDate = startDate;
            CurrentDate = currentDate;
        }

        /// <summary>
        /// There is no partial update: every value is overwritten, so a caller changing one field
        /// must pass the current values of the other thirteen. Several adjacent parameters share a
        /// type, such as the long counts and the int unit numbers, so swapped arguments still
        /// compile.
        /// </summary>
        public void UpdateSystemInfo_Engine(long lifeCycles, double missionTime, double currentTime, int currentComponent,
            long currentLifeCycle, double[] eventQueue, int focusUnit, int nextComponent,
            long numberOfComponents, long numberOfSparePools, int numberOfUnits, long caseNumber, DateTime startDate, DateTime currentDate)
        {
            LifeCycles = lifeCycles;
            MissionTime = missionTime;
            CurrentTime = currentTime;
            CurrentComponent = currentComponent;
            CurrentLifeCycle = currentLifeCycle;
            EventQueue = eventQueue;
            FocusUnit = focusUnit;
            NextComponent = nextComponent;
            NumberOfComponents = numberOfComponents;
            NumberOfSparePools = numberOfSparePools;
            NumberOfUnits = numberOfUnits;
            CaseNumber = caseNumber;
            StartDate = startDate;
            CurrentDate = currentDate;
        }

        public long LifeCycles
        {
            get { return _lifeCycles; }
            private set { _lifeCycles = value; }
        }

        public double MissionTime
        {
            get { return _missionTime; }
            private set { _missionTime = value; }
        }

        public double CurrentTime {
            get { return _currentTime; }
            private set { _currentTime = value; }
        }

        public int CurrentComponent {
            get { return _currentComponent; }
            private set { _currentComponent = value; }
        }

        public long CurrentLifeCycle
        {
            get { return _currentLifeCycle; }
            private set { _currentLifeCycle = value; }
        }

        /// <summary>
        /// The array reference is stored as passed and returned as is. The private setter stops
        /// replacement of the array but not changes to its elements, by the caller or by anyone
        /// reading this property.
        /// </summary>
        public double[] EventQueue
        {
            get { return _eventQueue; }
            private set { _eventQueue = value; }
        }

        public int FocusUnit
        {
            get { return _focusUnit; }
            private set { _focusUnit = value; }
        }

        public int NextComponent
        {
            get { return _nextComponent; }
            private set { _nextComponent = value; }
        }

        public long NumberOfComponents
        {
            get { return _numberOfComponents; }
            private set { _numberOfComponents = value; }
        }

        public long NumberOfSparePools
        {
            get { return _numberOfSparePools; }
            private set { _numberOfSparePools = value; }
        }

        public int NumberOfUnits
        {
            get { return _numberOfUnits; }
            private set {  _numberOfUnits = value;}
        }

        public long CaseNumber
        {
            get { return _caseNumber; }
            private set { _caseNumber = value; }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            private set { _startDate = value; }
        }

        public DateTime CurrentDate
        {
            get { return _currentDate; }
            private set { _currentDate = value; }
        }

        /// <summary>
        /// Freely settable; it is typed object, so binary serialization of this instance works only
        /// if the stored value is serializable.
        /// </summary>
        public object UserInfo { get; set; }      
    }
}
