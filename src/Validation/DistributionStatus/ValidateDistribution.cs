/*
 * Checks one attribute of a failure, repair, spare or uncertainty distribution and returns a
 * DistributionStatus describing the outcome. The single static method starts from a Success status
 * whose text names the distribution type. It then picks a rule set by the attribute under review
 * (name or parameter 1, 2 or 3) and by the exact distribution name. A failed rule overwrites both
 * result and text, while NotUsed marks a parameter the named distribution ignores. Schedule and
 * Profile parameters are also looked up against the case's schedule strings and profiles.
 */
using System.Linq;
using Titan.Dal.Models;

namespace Titan.Domain.Validation.DistributionStatus
{
    /// <summary>
    /// Stateless holder for the distribution rule check; nothing is stored between calls.
    /// </summary>
    public class ValidateDistribution
    {
        /// <summary>
        /// Evaluates only the attribute named by reviewValue, so a full check needs one call per
        /// attribute; p1 to p3 are all passed because ordering rules compare them. cCase is read
        /// only for Schedule and Profile names under P1, and must be non-null then.
        /// </summary>
        public static DistributionStatus GetDistributionStatus(DistributionType reviewDistributionType, DistributionAttribute reviewValue, datCase cCase, string distributionName, decimal? p1, decimal? p2, decimal? p3)
        {
            DistributionStatus status;
            // Starting at Success means any attribute or name without a matching rule passes.
            status = new DistributionStatus { Result = DistributionResult.Success, Text = "" };
            // The type name becomes the default text, so a valid Repair parameter returns Success
            // with text "Repair"; NotUsed results keep this text too.
            switch ( reviewDistributionType)
            {
                case DistributionType.Failure: status.Text="Failure";
                    break;
                case DistributionType.Repair: status.Text="Repair";
                    break;
                case DistributionType.Spare: status.Text="Spare";
                    break;
                case DistributionType.Uncertainty: status.Text="Uncertainty";
                    break;
                default:
                    status.Text="Unknown";
                    break;

            }

            // Names are compared with ordinal, case-sensitive string equality, so "weibull"
            // matches no branch: it passes P1 and P2 unchanged but is NotUsed for P3.
            switch (reviewValue)
            {
                case DistributionAttribute.Name:  
                    // Never is a Warning rather than an Error; the text is rebuilt from the enum
                    // name, so Uncertainty gives "Uncertainty Distribution is Never".
                    if (distributionName == "Never")
                        {
                            status.Result = DistributionResult.Warning;
                            status.Text = reviewDistributionType.ToString() + " Distribution is Never";
                        }
                    break;
                case DistributionAttribute.P1:
                    // These four share the positive-P1 rule; Schedule and Profile add a lookup
                    // only once that rule passes.
                    if(distributionName == "Exponential" || distributionName == "Constant" || distributionName == "Schedule" || distributionName == "Profile")
                    {
                        // Comparisons on decimal? are lifted and yield false when a side is null,
                        // so a missing parameter never fails this or any later range or ordering
                        // check; the explicit null tests agree with that.
                        if ((p1 <= 0) && (p1 != null))
                        {
                            status.Result = DistributionResult.Error;
                            status.Text = "This distribution requires Parameter 1 to be greater than 0.";
                        }
                        else if (distributionName == "Schedule")
                        {
                            // Unlike the range check, this lookup also runs when p1 is null,
                            // matching p1 against each ScheduleID of the case; p1 = 0 never gets
                            // here because it already failed above.
                            var schedule = cCase.datScheduleStrings.FirstOrDefault(sc => (sc.ScheduleID == p1));
                            if (schedule == null)
                            {
                                status.Result = DistributionResult.Error;
                                status.Text = "This distribution requires Parameter 1 to be a schedule ID.";
                            }
                        }
                        else if (distributionName == "Profile")
                        {
                            // Same lookup against the case's profiles; with p1 = 3 and no profile
                            // whose ProfileID is 3, the result is Error.
                            var profile = cCase.datProfiles.FirstOrDefault(pr => (pr.ProfileID == p1));
                            if (profile == null)
                            {
                                status.Result = DistributionResult.Error;
                                status.Text = "This distribution requires Parameter 1 to be a profile ID.";
                            }
                        }

                    }
                    else if (distributionName == "Never")
                    {
                        // Never takes no parameters, so P1 is marked unused instead of checked.
                        status.Result = DistributionResult.NotUsed;
                    }
                    else if (distributionName == "Triangular")
                    {
                        // The range check comes first, so p1 = 0 reports the parameter-count text
                        // rather than the ordering text.
                        if ((p1 <= 0) && (p1 != null))
                        {
                            status.Result = DistributionResult.Error;
                            status.Text = "This distribution requires 3 parameters (min, max, most likely).";
                        }
                        else if (((p1 >= p2) && (p1 != null) && (p2 != null)) || ((p1 > p3) && (p1 != null) && (p3 != null)))
                        {
                            // Reached when p1 >= p2 or p1 > p3: with p2 = 5, p1 = 5 fails, while
                            // p1 = 3 with p3 = 3 passes, as min may equal the most likely value
                            // but not the max.
                            status.Result = DistributionResult.Error;
                            status.Text = "Minimum repair time must be less than Parameter 2 and less than or equal to parameter 3.";
                        }
                    }
                    else if (distributionName == "Uniform")
                    {
                        if ((p1 <= 0) && (p1 != null))
                        {
                            status.Result = DistributionResult.Error;
                            status.Text = "This distribution requires 2 parameters (min, max).";
                        }
                        else if ((p1 >= p2) && (p1 != null) && (p2 != null))
                        {
                            // Uniform requires strictly p1 < p2; p1 = p2 = 4 is an Error, while a
                            // null p2 skips the ordering test.
                            status.Result = DistributionResult.Error;
                            status.Text = "Minimum repair time must be less than Parameter 2.";
                        }
                    }
                    else if (distributionName == "2P-Constant")
                    {
                        // 2P-Constant, both Weibulls, Normal and Log-Normal only require p1 > 0
                        // here; their remaining parameters get their own rules under P2, and
                        // 3P-Weibull also under P3.
                        if ((p1 <= 0) && (p1 != null))
                        {
                            status.Result = DistributionResult.Error;
                            status.Text = "This distribution requires Parameter 1 and 2 greater than 0 (time to failure, first occurrence).";
                        }
                    }
                    else if (distributionName == "3P-Weibull")
                    {
                        if ((p1 <= 0) && (p1 != null))
                        {
                            status.Result = DistributionResult.Error;
                            status.Text = "This distribution requires 3 parameters (eta characteristic life, beta shape factor, time zero offset).";
                        }
                    }
                    else if (distributionName == "Weibull")
                    {
                        if ((p1 <= 0) && (p1 != null))
                        {
                            status.Result = DistributionResult.Error;
                            status.Text = "This distribution requires at least Parameter 1 to be greater than zero (eta characteristic life, beta shape factor).";
                        }
                    }
                    else if (distributionName == "Normal")
                    {
                        if ((p1 <= 0) && (p1 != null))
                        {
                            status.Result = DistributionResult.Error;
                            status.Text = "This distribution requires that Parameter 1 & 2 be greater than zero (mean, standard deviation).";
                        }

                    }
                    else if (distributionName == "Log-Normal")
                    {

                        if ((p1 <= 0) && (p1 != null))
                        {
                            status.Result = DistributionResult.Error;
                            status.Text = "This distribution requires that Parameter 1 be greater than zero (mean, standard deviation).";
                        }
                    }
                    break;
                #region P2
                case DistributionAttribute.P2:
                    // Single-parameter distributions ignore P2, so it is marked NotUsed whatever
                    // its value.
                    if (distributionName == "Exponential" || distributionName == "Constant" || distributionName == "Schedule" || distributionName == "Profile")
                    {
                        status.Result = DistributionResult.NotUsed;
                    }
                    else if (distributionName == "Never")
                    {
                        status.Result = DistributionResult.NotUsed;
                    }
                    else if (distributionName == "Triangular")
                    {
                        if ((p2 <= 0) && (p2 != null))
                        {
                            status.Result = DistributionResult.Error;
                            status.Text = "This distribution requires 3 parameters (min, max, most likely).";
                        }
                        else if (((p1 >= p2) && (p1 != null) && (p2 != null)) || ((p2 <= p3) && (p2 != null) && (p3 != null)))
                        {
                            // Max must exceed both others strictly: p1 = 2, p2 = 5, p3 = 5 fails
                            // here because p2 <= p3, though the same values pass the P1 check.
                            status.Result = DistributionResult.Error;
                            status.Text = "Maximum repair time must greater than Parameter 1 and 3.";
                        }
                    }
                    else if (distributionName == "Uniform")
                    {
                        if ((p2 <= 0) && (p2 != null))
                        {
                            status.Result = DistributionResult.Error;
                            status.Text = "This distribution requires 2 parameters (min, max).";
                        }
                        else if ((p1 >= p2) && (p1 != null) && (p2 != null))
                        {
                            // Mirrors the P1 ordering test, so a bad pair is reported on both
                            // parameters with their own texts.
                            status.Result = DistributionResult.Error;
                            status.Text = "Maximum repair time must be greater than Parameter 1.";
                        }
                    }
                    else if (distributionName == "2P-Constant")
                    {
                        if ((p2 <= 0) && (p2 != null))
                        {
                            status.Result = DistributionResult.Error;
                            status.Text = "This distribution requires Parameter 1 and 2 greater than 0 (time to failure, first occurrence).";
                        }
                    }
                    else if (distributionName == "3P-Weibull")
                    {
                        if ((p2 <= 0) && (p2 != null))
                        {
                            status.Result = DistributionResult.Error;
                            status.Text = "This distribution requires 3 parameters (eta characteristic life, beta shape factor, time zero offset).";
                        }
                        else if ((p2 > 25) && (p2 != null))
                        {
                            // The upper bound is inclusive: p2 = 25 passes and 25.01 fails, for
                            // both 3P-Weibull and Weibull.
                            status.Result = DistributionResult.Error;
                            status.Text = "Parameter 2 should be less than 25.";
                        }
                    }
                    else if (distributionName == "Weibull")
                    {
                        if ((p2 <= 0) && (p2 != null))
                        {
                            status.Result = DistributionResult.Error;
                            status.Text = "This distribution requires Parameter 2 to be greater than 0.";
                        }
                        else if ((p2 > 25) && (p2 != null))
                        {
                            status.Result = DistributionResult.Error;
                            status.Text = "Parameter 2 should be less than 25.";
                        }
                    }
                    else if (distributionName == "Normal")
                    {
                        if ((p2 <= 0) && (p2 != null))
                        {
                            status.Result = DistributionResult.Error;
                            status.Text = "This distribution requires that Parameter 1 & 2 be greater than zero (mean, standard deviation).";
                        }
                    }
                    else if (distributionName == "Log-Normal")
                    {
                        // Log-Normal's P2 lower bound is one, not zero: p2 = 1 fails and 1.5
                        // passes.
                        if ((p2 <= 1) && (p2 != null))
                        {
                            status.Result = DistributionResult.Error;
                            status.Text = "This distribution requires that Parameter 2 be greater than one (mean, standard deviation).";
                        }

                    }
                    break;
                #endregion
                #region P3
                case DistributionAttribute.P3:
                    // Only Triangular and 3P-Weibull use a third parameter; every other name,
                    // including unrecognised ones, falls to NotUsed below.
                    if (distributionName == "Triangular")
                    {
                        if ((p3 <= 0) && (p3 != null))
                        {
                            status.Result = DistributionResult.Error;
                            status.Text = "This distribution requires 3 parameters (min, max, most likely).";
                        }
                        else if (((p1 > p3) && (p1 != null) && (p3 != null)) || ((p2 <= p3) && (p2 != null) && (p3 != null)))
                        {
                            // Most likely must satisfy p1 <= p3 < p2, the same window enforced
                            // from the P1 and P2 side; p1 = 2, p2 = 5, p3 = 2 passes.
                            status.Result = DistributionResult.Error;
                            status.Text = "Most likely repair time should be less than Parameter 2 and greater than or equal to parameter 1.";
                        }
                    }
                    else if (distributionName == "3P-Weibull")
                    {
                        if ((p3 <= 0) && (p3 != null))
                        {
                            status.Result = DistributionResult.Error;
                            status.Text = "This distribution requires 3 parameters (eta characteristic life, beta shape factor, time zero offset).";
                        }
                    }
                    else
                    {
                        status.Result = DistributionResult.NotUsed;
                    }
                    break;
                #endregion
                // Any other attribute value returns the initial Success status with the type name
                // as text.
                default:
                    break;
            }
            return status;
        }
    }
}
