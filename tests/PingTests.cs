/*
 * Checks that WebCmdPing answers "ok" for the loopback address and a fixed resolution-failure text
 * for a name under the reserved .invalid domain, with CmdPingExists agreeing each time.
 */
using DbHelper;
using Xunit;

namespace DaltaVik.Tests
{
    public class PingTests
    {
        [Fact]
        public void CmdPingLoopbackIsOk()
        {
            Assert.Equal("ok", WebCmdPing.CmdPing("127.0.0.1"));
            Assert.True(WebCmdPing.CmdPingExists("127.0.0.1"));
        }

        [Fact]
        public void CmdPingUnresolvableName()
        {
            Assert.Equal("无法解析主机", WebCmdPing.CmdPing("no-such-host.invalid"));
            Assert.False(WebCmdPing.CmdPingExists("no-such-host.invalid"));
        }
    }
}
