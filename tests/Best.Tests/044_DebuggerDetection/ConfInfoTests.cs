using System;
using Ixnemex.Best.Conf;
using Xunit;

namespace Best.Tests.P044_DebuggerDetection
{
    public class ConfInfoTests
    {
        [Fact]
        public void WithoutTheEmbeddedTable_NoPasswordIsHandedOut()
        {
            Assert.ThrowsAny<Exception>(() => ConfInfo.CustomerPasswordIxnemex);
        }
    }
}
