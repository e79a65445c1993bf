/*
 * Checks by reflection that IVT2710PiggyChannelState and IVT2710Rs485ChannelState are assignable
 * to IChannelState.
 */
using Xunit;

namespace Vector.CANoe.VTSystem.Common.Tests
{
    public class ChannelStateTests
    {
        [Fact]
        public void VT2710ChannelStatesAreChannelStates()
        {
            Assert.True(typeof(IChannelState).IsAssignableFrom(typeof(IVT2710PiggyChannelState)));
            Assert.True(typeof(IChannelState).IsAssignableFrom(typeof(IVT2710Rs485ChannelState)));
        }
    }
}
