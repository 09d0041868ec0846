using System;
using MellaFen.BalanceFrom;
using Xunit;

namespace MellaFen.Tests.P004
{
    /// <summary>
    /// The serial-port drivers of 004 against the stand-in scale on a linked pty pair, one model per
    /// frame family.
    /// </summary>
    public class SerialScaleTests
    {
        [Theory]
        [InlineData("ACSAa5a", false)]      // "\n\r" + grams, answered on 'P', through DataReceived
        [InlineData("ACS30AB", false)]      // the same frames sent on their own
        [InlineData("BARSIT", false)]       // text weight answered on 0x11
        [InlineData("ACSATP15", true)]      // ST/US + grams, sent on their own
        [InlineData("JSCAHW15D", true)]     // ST,GS, weight, sent on their own
        [InlineData("ECOASIA", false)]      // one line answered on "eco000000"
        [InlineData("ACSSY", true)]         // STX 02 ESC status ESC grams ... ETX
        [InlineData("ACS_FB_KVI", false)]   // SOH STX status sign weight kg ETX EOT
        [InlineData("OS2CX", true)]
        [InlineData("DS2X", false)]         // a line read up to its newline
        [InlineData("CAS_DBC", false)]      // digits reversed, through DataReceived
        [InlineData("TCS_1530", false)]     // digits reversed, answered on '$'
        [InlineData("DS781DIGI", true)]     // @B CR weight CR
        [InlineData("DS788DIGI", false)]
        [InlineData("ENTOMA", true)]        // binary 55 AA length frame
        [InlineData("HBFH", false)]         // 21 characters answered on Kk6
        [InlineData("PR_PLUS", false)]      // 23-character lines between "\n\r"
        [InlineData("PR_PLUSOLD", false)]   // 20-character lines in grams
        [InlineData("PB_615C", false)]      // 13-byte frames read with Read
        public void ReadsTheWeightTheScaleHolds(string model, bool reportsStable)
        {
            using (var pair = new ScalePair().Play(model, "1.25"))
            {
                BalanceBaseNew scale = pair.Open(model);
                Balance b = scale.GetBalanceInfo();
                scale.Close();
                Assert.True(b.IsSuccess, b.Msg);
                Assert.Equal(1.25m, b.Net);
                Assert.Equal(reportsStable, b.IsWD);
            }
        }

        [Fact]
        public void PR_PLUS_NEWReadsALightWeightSentWithLeadingSpaces()
        {
            using (var pair = new ScalePair().Play("PR_PLUS_NEW", "0.05"))
            {
                Assert.Equal(0.05m, pair.Open("PR_PLUS_NEW").GetBalanceInfo().Net);
            }
        }

        [Fact]
        public void UnstableWeightIsNotReportedStable()
        {
            using (var pair = new ScalePair().Play("OS2X", "1.25", "0", "0"))
            {
                BalanceBaseNew scale = pair.Open("OS2X");
                Balance b = scale.GetBalanceInfo();
                Assert.True(b.IsSuccess);
                Assert.False(b.IsWD);
            }
        }

        [Fact]
        public void A27EIsSteadyOnlyAfterThreeEqualReadings()
        {
            using (var pair = new ScalePair().Play("A27E", "2.5"))
            {
                BalanceBaseNew scale = pair.Open("A27E");
                Assert.False(scale.GetBalanceInfo().IsSuccess);
                Assert.False(scale.GetBalanceInfo().IsSuccess);
                Balance b = scale.GetBalanceInfo();
                Assert.True(b.IsSuccess);
                Assert.Equal(2.5m, b.Net);
            }
        }

        [Fact]
        public void DIBALG100ReadsTheAnswerToItsRequest()
        {
            using (var pair = new ScalePair().Play("DIBALG100", "1.25"))
            {
                BalanceBaseNew scale = pair.Open("DIBALG100");
                Assert.Equal(1.25m, scale.GetBalanceInfo().Net);
            }
        }

        [Theory]
        [InlineData("ACSSY", true)]
        [InlineData("ENTOMA", true)]
        [InlineData("OS2X", true)]
        [InlineData("ACSJJ", false)]
        [InlineData("HBFH", false)]
        public void TareAndZeroActOnTheScale(string model, bool zeroes)
        {
            using (var pair = new ScalePair().Play(model, "1.25"))
            {
                BalanceBaseNew scale = pair.Open(model);
                Assert.Equal(Status.Success, scale.SetTare());
                Assert.Equal(0m, scale.GetBalanceInfo().Net);
                if (zeroes)
                {
                    Assert.Equal(Status.Success, scale.SetZero());
                    Balance b = scale.GetBalanceInfo();
                    Assert.Equal(0m, b.Net);
                    Assert.Equal(0m, b.Trae);
                }
            }
        }

        [Fact]
        public void NoAnswerInTimeIsATimeout()
        {
            using (var pair = new ScalePair())
            {
                Balance b = pair.Open("BARSIT").GetBalanceInfo();
                Assert.False(b.IsSuccess);
                Assert.Equal("超时,未取到数据！", b.Msg);
            }
        }

        [Fact]
        public void ABadFrameIsUnknownData()
        {
            using (var pair = new ScalePair())
            {
                BalanceBaseNew scale = pair.Open("DS1X");
                pair.Write("\x01\x02S0ab.cdekg\x03\x04");
                Balance b = scale.GetBalanceInfo();
                Assert.False(b.IsSuccess);
                Assert.Equal("未知数据！0ab.cde", b.Msg);
            }
        }

        [Theory]
        [InlineData("ACSSY", "40", "0", "过载")]
        [InlineData("ACSSY", "1", "2", "欠载")]
        [InlineData("DS781DIGI", "40", "0", "OF")]
        [InlineData("DS781DIGI", "1", "2", "UF")]
        [InlineData("ACSATP15", "1", "2", "欠载")]
        public void OverAndUnderLoadFailTheReading(string model, string gross, string tare, string msg)
        {
            using (var pair = new ScalePair().Play(model, gross, tare))
            {
                Balance b = pair.Open(model).GetBalanceInfo();
                Assert.False(b.IsSuccess);
                Assert.Equal(msg, b.Msg);
            }
        }
    }
}
