using MellaFen.Common;
using Xunit;

namespace MellaFen.Tests.Common
{
    public class SIStringTests
    {
        [Fact]
        public void TryInt_and_TryDec_fall_back_on_what_is_not_a_number()
        {
            Assert.Equal(3, SIString.TryInt(" 3 ", 0));
            Assert.Equal(7, SIString.TryInt("x", 7));
            Assert.Equal(7, SIString.TryInt(null, 7));
            Assert.Equal(1.25m, SIString.TryDec("1.25"));
            Assert.Equal(0m, SIString.TryDec("--"));
        }
    }
}
