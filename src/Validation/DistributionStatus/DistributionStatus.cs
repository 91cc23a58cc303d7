/*
 * DistributionStatus pairs a DistributionResult with message text. It sits beside the enums that
 * name the distribution kind and the attribute being checked, and Case.IsValid uses them when
 * validating. A new status is Success with empty text until changed.
 */
namespace Titan.Domain.Validation.DistributionStatus
{
    public class DistributionStatus
    {
        public DistributionStatus()
        {
            Result = DistributionResult.Success;
            Text = "";
        }

        public DistributionResult Result { get; set; }

        public string Text { get; set; }
    }

    /// <summary>
    /// Each member has an explicit number, so its integer value stays the same even if members are
    /// reordered.
    /// </summary>
    public enum DistributionResult : int
    {
        Success = 0,
        Warning = 1,
        Error = 2,
        NotUsed = 3
    }

    /// <summary>
    /// Name is 0 and P1 to P3 are 1 to 3, so a parameter's number matches its attribute's integer
    /// value.
    /// </summary>
    public enum DistributionAttribute : int
    {
        Name = 0,
        P1 = 1,
        P2 = 2,
        P3 = 3
    }

    public enum DistributionType : int
    {
        Failure = 0,
        Repair = 1,
        Spare = 2,
        Uncertainty = 3
    }
}
