using TaskBuilder.view.AccountManagement.Util;
using Xunit;

namespace TaskBuilder.Tests.Accounts
{
    // The offline licence check refuses what it can't verify. No valid key is made here.
    public class LicenceCheckTests
    {
        [Theory]
        [InlineData("")]
        [InlineData("ABC")]                       // too short
        [InlineData("123420240101FAB")]           // no leading letters
        [InlineData("PX12ab2401FAB")]             // index not four digits
        public void MalformedSerialIsRefused(string serial)
        {
            Assert.False(SerialId.IsValid(serial));
            Assert.False(SerialId.TryParse(serial, out _));
        }

        [Theory]
        [InlineData("0123456789")]                // too short
        [InlineData("0123456789XY")]              // not hex
        [InlineData("012345_678901")]             // wrong separator
        public void MalformedHardwareCodeIsRefused(string hc1)
        {
            Assert.False(HC1Number.IsValid(hc1));
        }
    }
}
