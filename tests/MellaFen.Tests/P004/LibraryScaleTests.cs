/*
 * Opens each scale model by name through ScalePair, reads or changes the weight through the
 * maker's library, and checks the net weight. The weight comes from the SCALE_WEIGHT environment
 * variable, which is set before the pair and the driver are created. That variable is
 * process-wide, so the tare test's finally block resets it to 0 and zeroes the scale before
 * closing. The DIBALCS1100N test instead plays its model on a TCP address and sets no variable.
 */
using System;
using System.Diagnostics;
using System.IO;
using MellaFen.BalanceFrom;
using Xunit;

namespace MellaFen.Tests.P004
{
    /// <summary>
    /// The drivers of 004 that reach the scale through a maker's library, against the stand-ins in
    /// stubs/ScaleLibs (native), stubs/Bizerba.RIK.BizOposLib and ScaleStandIn as ScaleConnector.
    /// The native stand-ins take the gross weight from SCALE_WEIGHT.
    /// </summary>
    public class LibraryScaleTests
    {
        /// <summary>
        /// Opens the model on the given port or on PortA, takes one reading and closes the driver,
        /// returning only Net; tare and the status fields of Balance go unchecked.
        /// </summary>
        private static decimal ReadOn(ScalePair pair, string model, string port = null)
        {
            BalanceBaseNew scale = pair.Open(model, port);
            Balance b = scale.GetBalanceInfo();
            scale.Close();
            return b.Net;
        }

        [Theory]
        [InlineData("TLDFreshway")]      // pos_ad_dll.dll
        [InlineData("LFBalance")]        // LF_ACS_C2.dll
        [InlineData("SISSZKYT_ACS")]     // WintecScale.dll
        [InlineData("SISSZKYT_ACS373")]  // Device\Balance\ZKYT_S373\WintecScale.dll
        [InlineData("RONGTA")]           // Device\Balance\RONGTA\pcboxdllv1.dll
        [InlineData("AclasDevices")]     // SensorDll.dll, through its callback
        [InlineData("DIGI5800")]         // pos_ad_dll_stdcall.dll
        [InlineData("MSTAR_MS800")]      // Device\Balance\Libs\ElectronBalance.dll
        [InlineData("PS1XD")]            // PS1DLL.dll
        [InlineData("BizerXC100Scale")]  // Bizerba.RIK.BizOposLib
        public void ReadsTheWeightThroughTheMakersLibrary(string model)
        {
            // The expected 1.25 net needs no tare left on the library's scale, which is why the
            // tare test clears it when it finishes.
            Environment.SetEnvironmentVariable("SCALE_WEIGHT", "1.25");
            using (var pair = new ScalePair())
            {
                Assert.Equal(1.25m, ReadOn(pair, model));
            }
        }

        [Fact]
        public void MyportReadsThePortNumberedInThePortName()
        {
            Environment.SetEnvironmentVariable("SCALE_WEIGHT", "1.25");
            using (var pair = new ScalePair())
            {
                // "ln -sf" makes a link named COM9 in the working directory pointing at PortA, so
                // the driver given "COM9" opens the pty.
                Process.Start(new ProcessStartInfo("ln", "-sf " + pair.PortA + " COM9") { UseShellExecute = false }).WaitForExit();
                try
                {
                    Assert.Equal(1.25m, ReadOn(pair, "ACS_40D_XB", "COM9"));
                }
                finally
                {
                    // Removing the link in finally keeps a failed assertion from leaving COM9
                    // behind.
                    File.Delete("COM9");
                }
            }
        }

        [Fact]
        public void DIBALCS1100NReadsFromScaleConnector()
        {
            using (var pair = new ScalePair().Play("DIBALCS1100N", "1.25", port: "127.0.0.1:9090"))
            {
                BalanceBaseNew scale = pair.Open("DIBALCS1100N");
                Assert.Equal(1.25m, scale.GetBalanceInfo().Net);
                Assert.Equal(Status.Success, scale.SetTare());
                Assert.Equal(0m, scale.GetBalanceInfo().Net);
            }
        }

        [Theory]
        [InlineData("TLDFreshway")]
        [InlineData("LFBalance")]
        [InlineData("SISSZKYT_ACS")]
        [InlineData("RONGTA")]
        [InlineData("BizerXC100Scale")]
        public void TareAndZeroActThroughTheLibrary(string model)
        {
            Environment.SetEnvironmentVariable("SCALE_WEIGHT", "1.25");
            using (var pair = new ScalePair())
            {
                BalanceBaseNew scale = pair.Open(model);
                try
                {
                    Assert.Equal(1.25m, scale.GetBalanceInfo().Net);
                    // SetTare takes the whole 1.25 as tare, so the next net reading is 0.
                    Assert.Equal(Status.Success, scale.SetTare());
                    Assert.Equal(0m, scale.GetBalanceInfo().Net);
                    Assert.Equal(Status.Success, scale.SetZero());
                    Balance b = scale.GetBalanceInfo();
                    Assert.Equal(0m, b.Net);
                    // After SetZero the tare reads 0 as well, so zeroing also clears the tare.
                    Assert.Equal(0m, b.Trae);
                }
                finally
                {
                    // Leaves the library's scale empty and zeroed for the next test.
                    Environment.SetEnvironmentVariable("SCALE_WEIGHT", "0");
                    // Called after SCALE_WEIGHT becomes "0" so the zero is set on an empty scale.
                    scale.SetZero();
                    scale.Close();
                }
            }
        }
    }
}
