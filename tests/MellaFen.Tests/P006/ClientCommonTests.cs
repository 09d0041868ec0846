using MellaFen.Client.Common;
using MellaFen.Client.Model;
using MellaFen.WebApi.Client.Common;
using Xunit;

namespace MellaFen.Tests.P006
{
    public class ClientCommonTests
    {
        [Fact]
        public void Char_valued_enums_convert_to_and_from_their_letter()
        {
            Assert.Equal(PosBoolValue.Yes, "Y".ConvertToEnum<PosBoolValue>());
            Assert.Equal(PosItemStatus.Normal, "0".ConvertToEnum<PosItemStatus>());
            Assert.Equal(default(PosBoolValue), ((string)null).ConvertToEnum<PosBoolValue>());
            Assert.Equal(PosSellWay.RETURN, "return".ConvertToEnum<PosSellWay>());
            Assert.Equal("N", EnumHelper.EnumCharStr(PosBoolValue.No));
            Assert.Equal("1", EnumHelper.EnumCharStr(PosMemberSavingWriteOffType.Coupon));
        }

        [Fact]
        public void Amounts_and_strings_format()
        {
            Assert.Equal("2.00", 2m.ToAmountString());
            Assert.Equal("2", 2.00m.ToCutAmountString());
            Assert.Equal("2.51", 2.505m.ToCutAmountString());
            Assert.True("a".HasValue());
            Assert.False("".HasValue());
        }

        [Fact]
        public void GetFirstWord_gives_the_first_letters_of_the_pinyin()
        {
            Assert.Equal("PGZ", SIString.GetFirstWord("苹果汁"));
            Assert.Equal("ZR", SIString.GetFirstWord(" 猪肉"));
            Assert.Equal("A4Z", SIString.GetFirstWord("a4纸"));
            Assert.Equal("", SIString.GetFirstWord(null));
        }

        [Fact]
        public void TripleDES_round_trips_and_refuses_foreign_text()
        {
            var cipher = TripleDESCryptoHelper.Encrypt("1234.56");
            Assert.NotEqual("1234.56", cipher);
            Assert.Equal("1234.56", TripleDESCryptoHelper.Decrypt(cipher));
            Assert.Null(TripleDESCryptoHelper.Decrypt("not base64!"));
        }
    }
}
