namespace Titan.Domain.Validation.DistributionStatus
{
    /// <summary>
    /// Defaults to Success with empty text, so a fresh instance means no problem found.
    /// </summary>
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
}
