using System;
using Xunit;

namespace CashbookWrapper.Tests
{
    public class RuntimeTests
    {
        [Fact]
        public void ProcessIs32Bit()
        {
            // Every native layout of the library (4-byte pointers, 24-byte strings) needs it.
            Assert.Equal(4, IntPtr.Size);
        }
    }
}
