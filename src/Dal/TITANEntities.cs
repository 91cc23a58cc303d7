/*
 * Entity model over cases and profiles; each set property creates its object set on first use and
 * then returns that same set, and entities added to a set stay staged until the context saves.
 */
using System.Data.Objects;

namespace Titan.Dal.Models
{
    /// <summary>
    /// The program's entity model over its case database.
    /// </summary>
    public class TITANEntities : ObjectContext
    {
        private ObjectSet<datCase> _datCases;
        private ObjectSet<datProfile> _datProfiles;

        public ObjectSet<datCase> datCases
        {
            get { return _datCases ?? (_datCases = CreateObjectSet<datCase>("datCases")); }
        }

        public ObjectSet<datProfile> datProfiles
        {
            get { return _datProfiles ?? (_datProfiles = CreateObjectSet<datProfile>("datProfiles")); }
        }
    }
}
