/*
 * Tests ValidateDistribution.GetDistributionStatus for repair distributions, one attribute at a
 * time. It covers which parameter values are errors and with which text, which values pass, which
 * parameters a distribution does not take, and the warning for Never.
 */
using Titan.Dal.Models;
using Titan.Domain.Validation.DistributionStatus;
using Xunit;

namespace Titan.Domain.Tests
{
    public class ValidateDistributionTests
    {
        /// <summary>
        /// Parameters arrive as double and are cast to decimal, because attribute arguments such as
        /// InlineData can't be decimal constants; the case holds schedule 7 and profile 3 for
        /// Schedule and Profile parameters to match.
        /// </summary>
        private static DistributionStatus Check(DistributionAttribute attribute, string name, double? p1, double? p2 = null, double? p3 = null)
        {
            var data = new datCase();
            data.datScheduleStrings.Add(new datScheduleString { ScheduleID = 7 });
            data.datProfiles.Add(new datProfile { ProfileID = 3 });
            return ValidateDistribution.GetDistributionStatus(DistributionType.Repair, attribute, data, name, (decimal?)p1, (decimal?)p2, (decimal?)p3);
        }

        /// <summary>
        /// Triangular 5, 9, 4 fails because P1 is above P3; a Triangular P2 of 4 is not above a P3
        /// of 4; a 3P-Weibull P2 of 26 is not under 25; a Log-Normal P2 of 1 is not above one;
        /// Schedule 8 and Profile 7 name nothing the case holds.
        /// </summary>
        [Theory]
        [InlineData(DistributionAttribute.P1, "Exponential", 0.0, null, null, "This distribution requires Parameter 1 to be greater than 0.")]
        [InlineData(DistributionAttribute.P1, "Schedule", 8.0, null, null, "This distribution requires Parameter 1 to be a schedule ID.")]
        [InlineData(DistributionAttribute.P1, "Profile", 7.0, null, null, "This distribution requires Parameter 1 to be a profile ID.")]
        [InlineData(DistributionAttribute.P1, "Triangular", 5.0, 9.0, 4.0, "Minimum repair time must be less than Parameter 2 and less than or equal to parameter 3.")]
        [InlineData(DistributionAttribute.P1, "Uniform", -1.0, 9.0, null, "This distribution requires 2 parameters (min, max).")]
        [InlineData(DistributionAttribute.P1, "Log-Normal", 0.0, 2.0, null, "This distribution requires that Parameter 1 be greater than zero (mean, standard deviation).")]
        [InlineData(DistributionAttribute.P2, "Triangular", 1.0, 4.0, 4.0, "Maximum repair time must greater than Parameter 1 and 3.")]
        [InlineData(DistributionAttribute.P2, "3P-Weibull", 1.0, 26.0, 1.0, "Parameter 2 should be less than 25.")]
        [InlineData(DistributionAttribute.P2, "Log-Normal", 2.0, 1.0, null, "This distribution requires that Parameter 2 be greater than one (mean, standard deviation).")]
        [InlineData(DistributionAttribute.P3, "Triangular", 2.0, 9.0, 1.0, "Most likely repair time should be less than Parameter 2 and greater than or equal to parameter 1.")]
        [InlineData(DistributionAttribute.P3, "3P-Weibull", 1.0, 2.0, 0.0, "This distribution requires 3 parameters (eta characteristic life, beta shape factor, time zero offset).")]
        public void ParametersBreakingTheRulesAreErrors(DistributionAttribute attribute, string name, double? p1, double? p2, double? p3, string text)
        {
            var status = Check(attribute, name, p1, p2, p3);

            Assert.Equal(DistributionResult.Error, status.Result);
            Assert.Equal(text, status.Text);
        }

        /// <summary>
        /// Success carries the type name as its text; a name the validator doesn't know passes any
        /// value, and Exponential passes with P1 left null.
        /// </summary>
        [Theory]
        [InlineData(DistributionAttribute.P1, "Exponential", null)]
        [InlineData(DistributionAttribute.P1, "Schedule", 7.0)]
        [InlineData(DistributionAttribute.P1, "Profile", 3.0)]
        [InlineData(DistributionAttribute.P1, "Triangular", 1.0)]
        [InlineData(DistributionAttribute.P1, "Unknown", -1.0)]
        [InlineData(DistributionAttribute.Name, "Weibull", 1.0)]
        public void ValidParametersAndUnknownNamesPassWithTheTypeAsText(DistributionAttribute attribute, string name, double? p1)
        {
            // P2 and P3 are 9 and 4, so a Triangular P1 of 1 stays below the first and at or below
            // the second.
            var status = Check(attribute, name, p1, 9.0, 4.0);

            Assert.Equal(DistributionResult.Success, status.Result);
            Assert.Equal("Repair", status.Text);
        }

        /// <summary>
        /// The checked parameter is not one that the distribution takes (Never takes none,
        /// Exponential has no P2, Weibull no P3), so the result is NotUsed whatever its value.
        /// </summary>
        [Theory]
        [InlineData(DistributionAttribute.P1, "Never")]
        [InlineData(DistributionAttribute.P2, "Exponential")]
        [InlineData(DistributionAttribute.P2, "Never")]
        [InlineData(DistributionAttribute.P3, "Weibull")]
        public void ParametersTheDistributionDoesNotTakeAreNotUsed(DistributionAttribute attribute, string name)
        {
            Assert.Equal(DistributionResult.NotUsed, Check(attribute, name, 1.0, 2.0, 3.0).Result);
        }

        [Fact]
        public void NeverAsNameIsAWarning()
        {
            // Never as a name is only a warning, and its text joins the type with the name.
            var status = Check(DistributionAttribute.Name, "Never", null);

            Assert.Equal(DistributionResult.Warning, status.Result);
            Assert.Equal("Repair Distribution is Never", status.Text);
        }
    }
}
