/*
 * Checks how a status byte splits, how channel resets change the call state, and the numeric order
 * of the call log types.
 */
using Darwin;
using Xunit;

namespace Darwin.Tests
{
    public class DarwinTests
    {
        /// <summary>
        /// Per these cases, the command is the high nibble and the data is the low one: 0x5A gives
        /// 5 and 10.
        /// </summary>
        [Theory]
        [InlineData(0x5A, 5, 10)]
        [InlineData(0xF0, 15, 0)]
        public void StatusByteSplitsIntoCommandAndData(byte status, int command, int data)
        {
            Assert.Equal(command, status.command());
            Assert.Equal(data, status.data());
        }

        [Fact]
        public void ResetStartsANewCall()
        {
            var channel = new DarwinChannel();
            var first = channel.CallId;
            Assert.StartsWith("darwin.1.2_", first);
            channel.CallerId = "5551234";
            // Passing true leaves DTMF caller id marked valid, while the plain Reset below clears
            // that flag. Both resets issue a new CallId.
            channel.Reset(true);
            Assert.NotEqual(first, channel.CallId);
            Assert.Equal("", channel.CallerId);
            Assert.True(channel.ISDTMFCallerIDValid);
            var second = channel.CallId;
            channel.Reset();
            Assert.NotEqual(second, channel.CallId);
            Assert.False(channel.ISDTMFCallerIDValid);
        }

        [Fact]
        public void CallLogTypesRunFromPingToHangup()
        {
            string[] names = { "Ping", "Ring", "CallerId", "Transfer", "Ringing", "Answer", "Hangup" };
            for (int i = 0; i < names.Length; i++)
            {
                // The values are offset by one, so Ping is -1, Ring is 0 and Hangup is 5.
                Assert.Equal(names[i], ((CrmCallLogType)(i - 1)).ToString());
            }
        }
    }
}
