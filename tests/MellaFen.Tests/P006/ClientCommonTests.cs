/*
 * Checks small shared helpers: enum conversion to and from stored text, rounding of cut amounts,
 * and the pinyin first-letter function.
 */
using MellaFen.Client.Common;
using MellaFen.Client.Model;
using MellaFen.WebApi.Client.Common;
using Xunit;

namespace MellaFen.Tests.P006
{
    public class ClientCommonTests
    {
        [Fact]
        public void Enums_convert_to_and_from_their_stored_text()
        {
            // A null string converts to the enum's default value rather than throwing.
            Assert.Equal(default(PosBoolValue), ((string)null).ConvertToEnum<PosBoolValue>());
            Assert.Equal("N", EnumHelper.EnumCharStr(PosBoolValue.No));
            Assert.Equal("1", EnumHelper.EnumCharStr(PosMemberSavingWriteOffType.Coupon));
            // Casting to int and back prints the same name only if no other member shares that
            // value.
            Assert.Equal("Oth_BalanceParaJoinStr", ((PosFunction)(int)PosFunction.Oth_BalanceParaJoinStr).ToString());
            Assert.Equal("Oth_BarcodeScalesPlu", ((PosFunction)(int)PosFunction.Oth_BarcodeScalesPlu).ToString());
        }

        [Fact]
        public void Cut_amounts_round_half_away_from_zero()
        {
            // 2.505 becomes 2.51, rounding away from zero; banker's rounding would give 2.50.
            Assert.Equal("2.51", 2.505m.ToCutAmountString());
        }

        [Fact]
        public void GetFirstWord_gives_the_first_letters_of_the_pinyin()
        {
            // The leading space is dropped and the result is upper case. Digits are kept, as the
            // second case shows, and null gives an empty string.
            Assert.Equal("ZR", SIString.GetFirstWord(" 猪肉"));
            Assert.Equal("A4Z", SIString.GetFirstWord("a4纸"));
            Assert.Equal("", SIString.GetFirstWord(null));
        }
    }
}
