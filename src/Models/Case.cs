/*
 * Case loads one datCase by its CaseNumber through a shared TITANEntities context, lists all cases
 * ordered by number, commits tracked changes and checks the distribution parameters of the loaded
 * case. GetById stores the record it finds in Data, and IsValid reads only Data, so GetById must
 * run first or validation reports "No data". IsValid walks every component and then every spare
 * pool, asks ValidateDistribution about each parameter in turn and stops at the first Error.
 */
using System;
using Titan.Dal.Models;
using Titan.Domain.Validation.DistributionStatus;
using System.Linq;
using System.Data.Objects;

namespace Titan.Domain.Models
{
    public class Case : BaseModel<datCase, datCase>
    {
        /// <summary>
        /// The context is supplied by the caller and may be shared; Save commits every change that
        /// context tracks, not only changes to this case.
        /// </summary>
        public Case(TITANEntities context)
        {
            DbContext = context;
            Parent = null;
        }

        public override datCase GetById(int id)
        {
            // FirstOrDefault yields null when no case has that number, and Data is overwritten
            // even then, so a lookup that misses clears any case loaded earlier.
            Data = DbContext.datCases.FirstOrDefault(c => c.CaseNumber == id);

            return Data;
        }

        public override ObjectQuery<datCase> GetAll()
        {
            // The cast relies on the ordered query still being an ObjectQuery at run time; nothing
            // is read from the database until the result is enumerated.
            return (ObjectQuery<datCase>)DbContext.datCases.OrderBy(c => c.CaseNumber);
        }

        public override int Add(datCase data)
        {
            throw new NotImplementedException();
        }

        public override void Save()
        {
            DbContext.SaveChanges();
        }

        public override void Delete(datCase data)
        {
            throw new NotImplementedException();
        }

        public override void Reorder()
        {
            throw new NotImplementedException();
        }

        public override DistributionStatus IsValid()
        {
            // Starting at Success with empty text means a case with no components and no spare
            // pools passes.
            DistributionStatus result = new DistributionStatus {Result = DistributionResult.Success, Text = ""};

            if (Data == null)
            {
                result.Text = "No data";
                result.Result = DistributionResult.Error;
                return result;
            }

            // For each component the failure distribution is checked for P1, P2 and P3, then the
            // repair distribution for the same three. Every call receives all three parameters and
            // only the attribute changes. An Error returns at once. Any other result is replaced
            // by the next call, so a Warning on failure P1 followed by Success on failure P2 is
            // lost.
            foreach (datComponent datComponent in Data.datComponents)
            {
                result = ValidateDistribution.GetDistributionStatus(DistributionType.Failure, DistributionAttribute.P1, Data, datComponent.FailureDistribution, datComponent.FP1, datComponent.FP2, datComponent.FP3);

                if (result.Result == DistributionResult.Error)
                    return result;

                result = ValidateDistribution.GetDistributionStatus(DistributionType.Failure, DistributionAttribute.P2, Data, datComponent.FailureDistribution, datComponent.FP1, datComponent.FP2, datComponent.FP3);

                if (result.Result == DistributionResult.Error)
                    return result;

                result = ValidateDistribution.GetDistributionStatus(DistributionType.Failure, DistributionAttribute.P3, Data, datComponent.FailureDistribution, datComponent.FP1, datComponent.FP2, datComponent.FP3);

                if (result.Result == DistributionResult.Error)
                    return result;

                result = ValidateDistribution.GetDistributionStatus(DistributionType.Repair, DistributionAttribute.P1, Data, datComponent.RepairDistribution, datComponent.RP1, datComponent.RP2, datComponent.RP3);

                if (result.Result == DistributionResult.Error)
                    return result;

                result = ValidateDistribution.GetDistributionStatus(DistributionType.Repair, DistributionAttribute.P2, Data, datComponent.RepairDistribution, datComponent.RP1, datComponent.RP2, datComponent.RP3);

                if (result.Result == DistributionResult.Error)
                    return result;

                result = ValidateDistribution.GetDistributionStatus(DistributionType.Repair, DistributionAttribute.P3, Data, datComponent.RepairDistribution, datComponent.RP1, datComponent.RP2, datComponent.RP3);

                if (result.Result == DistributionResult.Error)
                    return result;
            }

            // Spare pools are checked only after every component passes, using the order
            // distribution ODist with OP1 to OP3.
            foreach (datSparePool datSparePool in Data.datSparePools)
            {
                result = ValidateDistribution.GetDistributionStatus(DistributionType.Spare, DistributionAttribute.P1, Data, datSparePool.ODist, datSparePool.OP1, datSparePool.OP2, datSparePool.OP3);

                if (result.Result == DistributionResult.Error)
                    return result;

                result = ValidateDistribution.GetDistributionStatus(DistributionType.Spare, DistributionAttribute.P2, Data, datSparePool.ODist, datSparePool.OP1, datSparePool.OP2, datSparePool.OP3);

                if (result.Result == DistributionResult.Error)
                    return result;

                result = ValidateDistribution.GetDistributionStatus(DistributionType.Spare, DistributionAttribute.P3, Data, datSparePool.ODist, datSparePool.OP1, datSparePool.OP2, datSparePool.OP3);

                if (result.Result == DistributionResult.Error)
                    return result;
            }

            // This is the result of the last check made, or the initial Success when there was
            // nothing to check.
            return result;
        }
    }
}
