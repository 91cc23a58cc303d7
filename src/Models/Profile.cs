/*
 * Wraps one profile row of a case: the constructors bind the entity context and the parent case to
 * either a new empty row or a given one. Add and Delete change the case's profile collection and
 * save at once through the shared context, while Reorder only renumbers IDs in memory until Save
 * is called.
 */
using System.Data.Objects;
using System;
using System.Linq;
using Titan.Dal.Models;
using Titan.Domain.Validation.DistributionStatus;

namespace Titan.Domain.Models
{
    public class Profile : BaseModel<datCase, datProfile>
    {
        public Profile(TITANEntities context, datCase parent)
        {
            Data = new datProfile();
            DbContext = context;
            Parent = parent;

        }
        public Profile(TITANEntities context, datCase parent, datProfile data)
        {
            Data = data;
            DbContext = context;
            Parent = parent;
        }

        public override datProfile GetById(int id)
        {
            Data = DbContext.datProfiles.FirstOrDefault(p => p.ProfileID == id);
            return Data;
        }

        public override ObjectQuery<datProfile> GetAll()
        {
            return (ObjectQuery<datProfile>)DbContext.datProfiles.OrderBy(p => p.ProfileID);
        }

        public override int Add(datProfile data)
        {
            data.CaseNumber = Parent.CaseNumber;
            // The date is set to noon local time on the current day.
            data.UDate = DateTime.Now.Date.AddHours(12);
            Parent.datProfiles.Add(data);
            Save();

            // Returns the highest ProfileID in the case after saving, or 0 when the case holds
            // none.
            var latest = Parent.datProfiles.OrderByDescending(p => p.ProfileID).FirstOrDefault();
            if (latest == null)
            {
                return 0;
            }

            return Convert.ToInt32(latest.ProfileID);
        }

        public override void Save()
        {
            DbContext.SaveChanges();
        }

        public override void Delete(datProfile data)
        {
            Parent.datProfiles.Remove(data);
            Save();
        }

        public override void Reorder()
        {
            for (var i = 0; i < Parent.datProfiles.Count(); i++)
            {
                var profile = Parent.datProfiles.ElementAt(i);
                // IDs become 0, 1, 2 and so on in the collection's current order, and nothing is
                // saved here.
                profile.ProfileID = i;
            }
        }


        public override DistributionStatus IsValid()
        {
            var status = new DistributionStatus
            {
                Result = DistributionResult.Success,
                Text = ""
            };
            return status;
        }

    }
}
