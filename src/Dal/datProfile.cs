/*
 * A profile of a case; Profile.Add sets its case number and date.
 */
using System;

namespace Titan.Dal.Models
{
    public class datProfile
    {
        public long ProfileID { get; set; }
        public int CaseNumber { get; set; }
        public DateTime UDate { get; set; }
    }
}
