/*
 * Tests the Case model against contexts built by Context: finding and ordering cases, saving, the
 * order of validation, and the C# and VB user constant enums that a loaded case produces.
 */
using System.Linq;
using Titan.Dal.Models;
using Titan.Domain.Extensions;
using Titan.Domain.Models;
using Titan.Domain.Validation.DistributionStatus;
using Xunit;

namespace Titan.Domain.Tests
{
    public class CaseTests
    {
        /// <summary>
        /// A context that holds the given cases, saved as the program's database holds them.
        /// </summary>
        internal static TITANEntities Context(params datCase[] cases)
        {
            var context = new TITANEntities();
            foreach (var data in cases)
            {
                context.datCases.AddObject(data);
            }
            // Saving writes each case together with the items in its collections; without this
            // GetById finds nothing, because queries see only saved entities.
            context.SaveChanges();
            return context;
        }

        [Fact]
        public void UserConstantsListUnitsTanksPipesAndEventsOfTheCaseInIdOrder()
        {
            var data = new datCase { CaseNumber = 1 };
            // Units are added out of ID order, and one of them belongs to case 2: the output
            // orders by ID and leaves that unit out, so Feed-A is 0 and the two Unit 1 entries
            // follow.
            data.datUnits.Add(new datUnit { CaseNumber = 1, UnitID = 2, UnitName = "Unit 1" });
            data.datUnits.Add(new datUnit { CaseNumber = 1, UnitID = 1, UnitName = "Feed-A" });
            data.datUnits.Add(new datUnit { CaseNumber = 1, UnitID = 3, UnitName = "Unit 1" });
            data.datUnits.Add(new datUnit { CaseNumber = 2, UnitID = 4, UnitName = "Other" });
            data.datTanks.Add(new datTank { CaseNumber = 1, TankID = 1, TankName = "T-2 Feed" });
            data.datPipes.Add(new datPipe { CaseNumber = 1, PipeID = 1, Pipename = "P-101 A" });
            data.datComponents.Add(new datComponent { CaseNumber = 1, ComponentID = 1, Tag = "PMP-01" });

            var found = new Case(Context(data)).GetById(1);

            // Spaces and dashes are dropped, so T-2 Feed becomes T2Feed, and the repeated Unit 1
            // comes out as Unit12; Replace makes the check independent of the platform's newline.
            Assert.Equal("// Unit User Constants\npublic enum u {\n\nFeedA = 0,\nUnit1 = 1,\nUnit12 = 2,\n}\n\n" +
                         "// Tank User Constants\npublic enum t {\n\nT2Feed = 0,\n}\n\n" +
                         "// Pipe User Constants\npublic enum p {\n\nP101A = 0,\n}\n\n" +
                         "// Event User Constants\npublic enum e {\n\nPMP01 = 0,\n}\n\n",
                         found.GetUserConstants(false).Replace("\r\n", "\n"));
        }

        [Fact]
        public void UserConstantsInVbLeaveOutKindsWithNoItems()
        {
            var data = new datCase { CaseNumber = 1 };
            data.datPipes.Add(new datPipe { CaseNumber = 1, PipeID = 1, Pipename = "P-1" });
            // Two pipes share the name P-1, and the second one comes out as P11 with value 1.
            data.datPipes.Add(new datPipe { CaseNumber = 1, PipeID = 2, Pipename = "P-1" });

            Assert.Equal("'Pipe User Constants\nPublic Enum p\n\nP1 = 0\nP11 = 1\nEnd Enum\n\n",
                         new Case(Context(data)).GetById(1).GetUserConstants(true).Replace("\r\n", "\n"));
            // A case with no items gives an empty string, even when it was never saved.
            Assert.Equal("", new datCase().GetUserConstants(true));
        }

        [Fact]
        public void GetByIdFindsTheCaseNumberAndGetAllOrdersByIt()
        {
            // The cases are saved as 5 and then 2, so the ascending order checked below comes from
            // GetAll and not from insertion order.
            var model = new Case(Context(new datCase { CaseNumber = 5 }, new datCase { CaseNumber = 2 }));

            Assert.Equal(5, model.GetById(5).CaseNumber);
            Assert.Equal(new[] { 2, 5 }, model.GetAll().Select(c => c.CaseNumber).ToArray());
            Assert.Null(model.GetById(1));
            // The last GetById found nothing, and IsValid reports that as an Error with the text
            // No data.
            var status = model.IsValid();
            Assert.Equal(DistributionResult.Error, status.Result);
            Assert.Equal("No data", status.Text);
        }

        [Fact]
        public void SaveWritesPendingChangesOfTheContext()
        {
            var context = Context();
            var model = new Case(context);
            // AddObject only stages the case, so GetById misses it until Save writes the context.
            context.datCases.AddObject(new datCase { CaseNumber = 3 });

            Assert.Null(model.GetById(3));
            model.Save();
            Assert.NotNull(model.GetById(3));
        }

        [Fact]
        public void IsValidReturnsTheFirstErrorOverComponentsThenSparePools()
        {
            var data = new datCase { CaseNumber = 1 };
            var model = new Case(Context(data));
            // GetById loads the same object that the test holds, so IsValid sees items added to
            // data below without any save.
            model.GetById(1);
            Assert.Equal(DistributionResult.Success, model.IsValid().Result);

            data.datComponents.Add(new datComponent { FailureDistribution = "Exponential", FP1 = 100, RepairDistribution = "Constant", RP1 = 8 });
            // The component is valid, so the error comes from the spare pool's OP2 of 30 against
            // the under-25 rule.
            data.datSparePools.Add(new datSparePool { ODist = "Weibull", OP1 = 10, OP2 = 30 });
            Assert.Equal("Parameter 2 should be less than 25.", model.IsValid().Text);

            // Uniform repair times of 5 and 5 break the rule that the minimum is below the
            // maximum; this error wins over the spare pool's, because components are checked
            // first.
            data.datComponents.Add(new datComponent { FailureDistribution = "Weibull", FP1 = 10, FP2 = 2, RepairDistribution = "Uniform", RP1 = 5, RP2 = 5 });
            var status = model.IsValid();
            Assert.Equal(DistributionResult.Error, status.Result);
            Assert.Equal("Minimum repair time must be less than Parameter 2.", status.Text);
        }
    }
}
