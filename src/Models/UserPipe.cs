/*
 * Serializable snapshot of one pipe for user code. Eight values (current and cumulative flow, end
 * IDs, name, mother unit, type string and limit) have private setters and are set only by the
 * constructor or by UpdatePipeInfo_Engine, each of which assigns all eight together, while
 * NominalFlow is freely settable.
 */
using System;

namespace Titan.Domain.Models
{
    [Serializable]
    public class UserPipe
    {
        #region Fields

        private double _currentFlow;
        private double _cumulativeFlow;
        private int _fromId;
        private int _toId;
        private string _pipeName;
        private int _motherUnit;
        private string _cType;
        private double _limit;

        #endregion

        /// <summary>
        /// There is no parameterless constructor, so each instance is created with all eight
        /// values.
        /// </summary>
        public UserPipe(double currentFlow, double cumulativeFlow, int fromId, int toId, string pipeName,
                        int motherUnit, string cType, double limit)
        {
            CurrentFlow = currentFlow;
            CumulativeFlow = cumulativeFlow;
            FromId = fromId;
            ToId = toId;
            PipeName = pipeName;
            MotherUnit = motherUnit;
            CType = cType;
            Limit = limit;
        }

        /// <summary>
        /// Replaces all eight values at once, in constructor order; to change one, pass the current
        /// values of the rest.
        /// </summary>
        public void UpdatePipeInfo_Engine(double currentFlow, double cumulativeFlow, int fromId, int toId, string pipeName,
                        int motherUnit, string cType, double limit)
        {
            CurrentFlow = currentFlow;
            CumulativeFlow = cumulativeFlow;
            FromId = fromId;
            ToId = toId;
            PipeName = pipeName;
            MotherUnit = motherUnit;
            CType = cType;
            Limit = limit;
        }

        #region Properties

        public double CurrentFlow
        {
            get { return _currentFlow; }
            private set { _currentFlow = value; }
        }

        public double CumulativeFlow
        {
            get { return _cumulativeFlow; }
            private set { _cumulativeFlow = value; }
        }

        public int FromId
        {
            get { return _fromId; }
            private set { _fromId = value; }
        }

        public int ToId
        {
            get { return _toId; }
            private set { _toId = value; }
        }

        public string PipeName
        {
            get { return _pipeName; }
            private set { _pipeName = value; }
        }

        public int MotherUnit
        {
            get { return _motherUnit; }
            private set { _motherUnit = value; }
        }

        public string CType
        {
            get { return _cType; }
            private set { _cType = value; }
        }

        public double Limit
        {
            get { return _limit; }
            private set { _limit = value; }
        }

        /// <summary>
        /// This is the only publicly settable value, and neither the constructor nor the update
        /// method sets it, so it stays 0 until assigned.
        /// </summary>
        public double NominalFlow { get; set; }

        #endregion

    }
}
