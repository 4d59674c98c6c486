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

        [Fact]
        public void WellFormedLicenceThatDoesNotMatchIsRefused()
        {
            var serial = SerialId.Parse("PX0001230601AB");
            var hc12 = "0123456789AB" + "CDEF01234567";
            Assert.True(HC1Number.IsValid("012345-6789AB"));
            Assert.True(HC12Number.IsValid(hc12));
            var licence = LicenseNumber.LicenseStringToBytes("0123456789ABCDEF0123456789ABCDEF");
            Assert.Equal(16, licence.Length);
            Assert.False(LicenseNumber.IsValid(licence, serial, hc12));
            Assert.False(LicenseNumber.IsValid(LicenseNumber.LicenseStringToBytes("0123"), serial, hc12));
        }
    }
}
