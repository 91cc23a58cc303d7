/*
 * Checks that UserEvt's engine update replaces every value given to its constructor.
 */
using Titan.Domain.Models;
using Xunit;

namespace Titan.Domain.Tests
{
    public class UserEvtTests
    {
        [Fact]
        public void EngineRefreshInPlaceReportsTheEngineValues()
        {
            // The arguments are, in order: awaiting resource, awaiting spare, last event time,
            // next event time, requires warehouse spare, spare pool and type.
            var evt = new UserEvt(false, true, 1.5, 2.5, true, 3, "Failure");
            Assert.True(evt.RequiresWarehouseSpare);

            // Each value differs from the constructor's, so every assertion below proves that its
            // field was overwritten.
            evt.UpdateEventInfo_Engine(true, false, 4.5, 6.5, false, 7, "Repair");

            Assert.True(evt.AwaitingResource);
            Assert.False(evt.AwaitingSpare);
            Assert.Equal(4.5, evt.LastEventTime);
            Assert.Equal(6.5, evt.NextEventTime);
            Assert.False(evt.RequiresWarehouseSpare);
            Assert.Equal(7, evt.SparePool);
            Assert.Equal("Repair", evt.Type);
        }
    }
}
