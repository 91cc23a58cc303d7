/*
 * Serializable record of one spare pool: stock and current levels, an order distribution with
 * three parameters, next arrival, arrival queue and add and discard counts. It holds no logic, and
 * ArrivalQueue stays null until assigned.
 */
using System;

namespace Titan.Domain.Models
{
    [Serializable]
    public class Spare
    {
        public string SpareName { get; set; }
        public int StockLevel { get; set; }
        public int CurrentLevel { get; set; }
        public string OrderDistribution { get; set; }
        public double OrderParam1 { get; set; }
        public double OrderParam2 { get; set; }
        public double OrderParam3 { get; set; }
        public double NextArrival { get; set; }
        public double[] ArrivalQueue { get; set; }
        public int Discarded { get; set; }
        public int Added { get; set; }
        public int SparePoolId { get; set; }
    }
}
