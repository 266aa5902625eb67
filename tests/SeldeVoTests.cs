/*
 * Checks the DeviceMemory range test and the event-args types with xUnit. The range test covers an
 * exclusive end, single-address checks and sums near int.MaxValue. The handler tests call each
 * delegate directly, capture what it receives into locals or a list, and then assert that the
 * fields match the constructor arguments.
 */
using System.Collections.Generic;
using SeldeVo;
using Xunit;

namespace SeldeVo.Tests
{
    public class SeldeVoTests
    {
        [Fact]
        public void MemoryRegionChecksRangeWithExclusiveEnd()
        {
            DeviceMemory mem = new DeviceMemory(0x1000, 0x100, WDevice.MemType.Flash, 0x10, true);

            // The region ends at 0x1000 + 0x100 = 0x1100; 0x10F0 + 0x10 lands exactly on that end
            // and passes, while 0x10F0 + 0x11 overshoots by one and fails.
            Assert.True(mem.IsInRange(0x10F0, 0x10));
            Assert.False(mem.IsInRange(0x10F0, 0x11));
            Assert.False(mem.IsInRange(0x0FFF, 1));

            // A single address is one byte.
            Assert.True(mem.IsInRange(0x10FF));
            Assert.False(mem.IsInRange(0x1100));

            // The end sums do not wrap near int.MaxValue.
            DeviceMemory high = new DeviceMemory(0x7FFFFF00, 0x100, WDevice.MemType.Ram, 0, false);
            Assert.False(mem.IsInRange(int.MaxValue, 0x10));
            // 0x7FFFFF00 + 0x100 is 0x80000000, one past int.MaxValue, so this check must hold
            // even though that region end does not fit in an int.
            Assert.True(high.IsInRange(0x7FFFFF00, 0x10));
        }

        [Fact]
        public void ActivityHandlerGetsPercentageAndMessage()
        {
            List<ActivityEventArgs> got = new List<ActivityEventArgs>();
            ActivityEventHandler handler = delegate(object sender, ActivityEventArgs e) { got.Add(e); };

            handler(this, new ActivityEventArgs(40));
            handler(this, new ActivityEventArgs("erasing"));
            handler(this, new ActivityEventArgs(75, "writing"));

            // The single-argument constructors are expected to leave the other field at a default:
            // an empty message when only a percentage is given, and a percentage of -1 when only a
            // message is given.
            Assert.Equal(40, got[0].Percentage);
            Assert.Equal("", got[0].Message);
            Assert.Equal(-1, got[1].Percentage);
            Assert.Equal("erasing", got[1].Message);
            Assert.Equal(75, got[2].Percentage);
            Assert.Equal("writing", got[2].Message);
        }

        [Fact]
        public void MemoryReadHandlersGetGroupAndChannel()
        {
            // The locals start at -1, so the assertions would fail if a handler never ran.
            int group = -1, chGroup = -1, channel = -1;
            GrMemReadEventHandler grHandler = delegate(object sender, GrMemReadEventArgs e) { group = e.Group; };
            ChMemReadEventHandler chHandler = delegate(object sender, ChMemReadEventArgs e)
            {
                chGroup = e.Group;
                channel = e.Channel;
            };

            grHandler(this, new GrMemReadEventArgs(3));
            chHandler(this, new ChMemReadEventArgs(2, 7));

            Assert.Equal(3, group);
            Assert.Equal(2, chGroup);
            Assert.Equal(7, channel);
        }

        [Fact]
        public void LogHandlerGetsMessageAndLevel()
        {
            LogMsgEventArgs got = null;
            LogMsgEventHandler handler = delegate(object sender, LogMsgEventArgs e) { got = e; };

            handler(this, new LogMsgEventArgs("link lost", LogLevel.Warning));

            Assert.Equal("link lost", got.Message);
            Assert.Equal(LogLevel.Warning, got.Level);
            Assert.True(LogLevel.Info < LogLevel.Warning && LogLevel.Warning < LogLevel.Error);
        }
    }
}
