/*
 * Tests the Profile model on a saved case: Add returns the highest ID and stamps the case number
 * and date, Delete removes a profile from the case, and Reorder renumbers the profiles that are
 * left.
 */
using System;
using System.Linq;
using Titan.Dal.Models;
using Titan.Domain.Models;
using Xunit;

namespace Titan.Domain.Tests
{
    public class ProfileTests
    {
        [Fact]
        public void AddSavesTheProfileToTheCaseAndReturnsTheHighestId()
        {
            var data = new datCase { CaseNumber = 4 };
            var context = CaseTests.Context(data);
            var model = new Profile(context, data);

            Assert.Equal(5, model.Add(new datProfile { ProfileID = 5 }));
            // A second Profile over the same context and case still returns 5, so the highest ID
            // comes from the case's profiles and not from the instance.
            Assert.Equal(5, new Profile(context, data).Add(new datProfile { ProfileID = 2 }));

            var added = model.GetById(2);
            Assert.Equal(4, added.CaseNumber);
            // Added profiles take the case's number and today's date at noon.
            Assert.Equal(DateTime.Now.Date.AddHours(12), added.UDate);
            Assert.Equal(new long[] { 2, 5 }, model.GetAll().Select(p => p.ProfileID).ToArray());
        }

        [Fact]
        public void DeleteRemovesTheProfileAndReorderNumbersTheRestInOrder()
        {
            var data = new datCase { CaseNumber = 1 };
            var context = CaseTests.Context(data);
            var model = new Profile(context, data);
            foreach (var id in new[] { 10, 20, 30 })
            {
                model.Add(new datProfile { ProfileID = id });
            }

            // Deleting the middle profile keeps the other profiles in their order in the case's
            // collection.
            model.Delete(model.GetById(20));
            Assert.Null(model.GetById(20));
            Assert.Equal(new long[] { 10, 30 }, data.datProfiles.Select(p => p.ProfileID).ToArray());

            // Reorder numbers the remaining profiles 0 and 1 in collection order, and Save lets
            // GetAll see the new IDs.
            model.Reorder();
            model.Save();
            Assert.Equal(new long[] { 0, 1 }, data.datProfiles.Select(p => p.ProfileID).ToArray());
            Assert.Equal(new long[] { 0, 1 }, model.GetAll().Select(p => p.ProfileID).ToArray());
        }
    }
}
