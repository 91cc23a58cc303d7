/*
 * Builds two cases in memory, saves them through the context and drives the Case model. It lists
 * the case numbers, loads the case named on the command line, validates it and prints its user
 * constants as C# or VB enums. The loaded case then goes to a Profile model, which adds two
 * profiles, renumbers them, saves them and lists them. GetById has to run before IsValid, because
 * validation works on the case that was last loaded. Any exception ends in
 * ExceptionHelper.ShowAndExit.
 */
using System;
using System.Linq;
using Titan.Dal.Models;
using Titan.Domain.Extensions;
using Titan.Domain.Helpers;
using Titan.Domain.Models;

namespace Titan.Domain.Example
{
    /// <summary>
    /// Fills a context with two cases, then checks one case, writes its user constants and adds
    /// profiles to it. Arguments: the case number (default 1), then "vb" for VB constants.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            try
            {
                var context = new TITANEntities();
                context.datCases.AddObject(NewCase(1, 12));
                // The second case's maximum repair time is below its minimum, so it fails validation.
                context.datCases.AddObject(NewCase(2, 3));
                // Queries see only saved entities; saving also writes the units, tanks, pipes and
                // other items held in each case's collections.
                context.SaveChanges();

                var model = new Case(context);
                // GetAll returns the cases ordered by number, so this prints Cases: 1, 2.
                Console.WriteLine("Cases: {0}", string.Join(", ", model.GetAll().Select(c => c.CaseNumber)));

                // A non-numeric first argument makes int.Parse throw, and the catch below reports
                // it.
                var caseNumber = args.Length > 0 ? int.Parse(args[0]) : 1;
                var data = model.GetById(caseNumber);
                var status = model.IsValid();
                Console.WriteLine("Case {0} validation: {1} {2}", caseNumber, status.Result, status.Text);
                Console.WriteLine();

                // The enums list units, tanks, pipes and component tags; the pipe name P-1 appears
                // twice, so the output shows how a repeated name is kept apart.
                Console.Write(data.GetUserConstants(args.Length > 1 && args[1] == "vb"));

                var profile = new Profile(context, data);
                // Add gives each profile this case's number and today's date at noon.
                profile.Add(new datProfile { ProfileID = 5 });
                profile.Add(new datProfile { ProfileID = 9 });
                // Reorder renumbers the profiles from 0 in collection order, so IDs 5 and 9 become
                // 0 and 1, and Save writes that to the context.
                profile.Reorder();
                profile.Save();
                foreach (var item in profile.GetAll())
                {
                    Console.WriteLine("Profile {0}: {1}", item.ProfileID, item.UDate);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowAndExit(ex);
            }
        }

        /// <summary>
        /// maxRepair becomes RP2, the triangular maximum of component 1; with RP1 4 and RP3 6 the
        /// maximum must exceed both, so 12 passes and 3 does not.
        /// </summary>
        private static datCase NewCase(int caseNumber, decimal maxRepair)
        {
            var data = new datCase { CaseNumber = caseNumber };
            data.datUnits.Add(new datUnit { CaseNumber = caseNumber, UnitID = 1, UnitName = "Crude Unit" });
            data.datUnits.Add(new datUnit { CaseNumber = caseNumber, UnitID = 2, UnitName = "Reformer" });
            data.datTanks.Add(new datTank { CaseNumber = caseNumber, TankID = 1, TankName = "T-1 Feed" });
            data.datPipes.Add(new datPipe { CaseNumber = caseNumber, PipeID = 1, Pipename = "P-1" });
            data.datPipes.Add(new datPipe { CaseNumber = caseNumber, PipeID = 2, Pipename = "P-2" });
            data.datPipes.Add(new datPipe { CaseNumber = caseNumber, PipeID = 3, Pipename = "P-1" });
            data.datComponents.Add(new datComponent
            {
                CaseNumber = caseNumber, ComponentID = 1, Tag = "PMP-01",
                FailureDistribution = "Weibull", FP1 = 8760, FP2 = 1.5m,
                RepairDistribution = "Triangular", RP1 = 4, RP2 = maxRepair, RP3 = 6
            });
            data.datComponents.Add(new datComponent
            {
                CaseNumber = caseNumber, ComponentID = 2, Tag = "CMP-01",
                FailureDistribution = "Schedule", FP1 = 1,
                RepairDistribution = "Constant", RP1 = 8
            });
            data.datSparePools.Add(new datSparePool { ODist = "Exponential", OP1 = 30 });
            // Component 2's Schedule failure gives FP1 = 1, which has to match a ScheduleID that
            // the case holds.
            data.datScheduleStrings.Add(new datScheduleString { ScheduleID = 1 });
            return data;
        }
    }
}
