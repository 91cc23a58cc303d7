/*
 * Serializable state of one tank: volume, set point and level, flow figures, status flags, pipe
 * lists and a priority. The only behaviour is the constructor's allocation of PipeList; every
 * other member is a plain property.
 */
using System;

namespace Titan.Domain.Models
{
    [Serializable]
    public class Tank
    {
        public Tank()
        {
            // PipeList gets 1000 zeroed slots up front, which bounds how many entries fit without
            // replacing the array. InPipeList, OutPipeList and both group arrays stay null until
            // assigned.
            PipeList = new int[1000];
        }

        public int TankId { get; set; }

        public string TankName { get; set; }

        public double UsableVolume { get; set; }

        public double SetPoint { get; set; }

        public double CurrentLevel { get; set; }

        public bool Full  { get; set;}

        public bool Empty  { get; set;}

        public double NetFlow  { get; set;}

        public double LastTankLevel { get; set;}

        public int[] PipeList { get; set;}

        public int[] InPipeList { get; set;}

        public int[] OutPipeList { get; set;}

        public double NomFlow { get; set;}

        public double NomIn  { get; set;}

        public double NomOut  { get; set;}

        public bool AtSetPoint  { get; set;}

        public bool AboveSetPoint  { get; set;}

        public bool BelowSetPoint  { get; set;}

        public bool JustLeveled  { get; set;}

        public int NumberOfPipes  { get; set;}

        public bool JustFilled  { get; set;}

        public bool JustEmptied  { get; set;}

        public long[] OutPipeListGroups  { get; set;}

        public long[] InPipeListGroups  { get; set;}

        public int Priority  { get; set;}
    }
}
