/*
 * Serializable spare pool view in which NextArrival can change only through the constructor or
 * UpdateSpareInfo_Engine, while levels, order distribution, parameters and name are freely
 * settable.
 */
using System;

namespace Titan.Domain.Models
{
    [Serializable]
    public class UserSpare
    {
        private double _nextArrival;

        public UserSpare(double nextArrival)
        {
            NextArrival = nextArrival;
        }

        /// <summary>
        /// Replaces only NextArrival; the other properties keep whatever was last assigned.
        /// </summary>
        public void UpdateSpareInfo_Engine(double nextArrival)
        {
            NextArrival = nextArrival;
        }

        public double NextArrival
        {
            get { return _nextArrival; }
            // A private setter keeps outside code from moving the arrival time except through the
            // two methods above.
            private set { _nextArrival = value; }
        }
        
        public int StockLevel { get; set; }
        
        
        public int CurrentLevel { get; set; }
        

        public string OrderDistribution { get; set; }

        public double OrderParam1 { get; set; }

        public double OrderParam2 { get; set; }

        public double OrderParam3 { get; set; }

        public string SpareName { get; set; }
    }
}
