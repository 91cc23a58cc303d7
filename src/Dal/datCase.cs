/*
 * A case and its child collections; the context's save walks these collections, so items added
 * here are written with the case, and an item no collection holds any more leaves its set.
 */
using System.Collections.Generic;

namespace Titan.Dal.Models
{
    /// <summary>
    /// One case; its collections keep the order in which items were added.
    /// </summary>
    public class datCase
    {
        /// <summary>
        /// Every collection starts as an empty list, so callers can fill a case before it is saved,
        /// as Program and the tests do.
        /// </summary>
        public datCase()
        {
            datUnits = new List<datUnit>();
            datTanks = new List<datTank>();
            datPipes = new List<datPipe>();
            datComponents = new List<datComponent>();
            datSparePools = new List<datSparePool>();
            datScheduleStrings = new List<datScheduleString>();
            datProfiles = new List<datProfile>();
        }

        public int CaseNumber { get; set; }

        public virtual ICollection<datUnit> datUnits { get; set; }
        public virtual ICollection<datTank> datTanks { get; set; }
        public virtual ICollection<datPipe> datPipes { get; set; }
        public virtual ICollection<datComponent> datComponents { get; set; }
        public virtual ICollection<datSparePool> datSparePools { get; set; }
        public virtual ICollection<datScheduleString> datScheduleStrings { get; set; }
        public virtual ICollection<datProfile> datProfiles { get; set; }
    }
}
