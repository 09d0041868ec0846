/*
 * Runs each scale brand's Download inside a separate AppDomain and checks the returned message and
 * the PLU table each scale ends up with. DownloadIn clears the brand's output folder and sets the
 * current directory. It then creates a Runner in the tool domain and calls it across the boundary.
 * Table afterwards polls for the written file. The last test drives the weigher form's download
 * button with no row selected and then with an empty IP.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading;
using MellaFen.ElectronicScaleFrom;
using Xunit;

namespace MellaFen.Tests.P008
{
    /// <summary>
    /// Each brand's Download against its stand-in in stubs/Scales, which keeps each scale's PLU table
    /// in scales/brand/ip.txt beside the tool.
    /// </summary>
    public class ScaleDownloadTests
    {
        /// <summary>
        /// Both domains use this folder: the tool domain's ApplicationBase is built from it.
        /// </summary>
        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Two items with PLU flows firstPlu and "2", one weighed and one not. Passing "0" as
        /// firstPlu lets a test send a PLU the scale refuses.
        /// </summary>
        private static List<ItemPararm> Items(string firstPlu = "1")
        {
            return new List<ItemPararm>
            {
                new ItemPararm { Flow = firstPlu, Partno = "01", ItemCode = "1001", ItemName = "苹果", BarType = "07", Weighing = "1", Usedate = "7", FreshNo = "01", SalePrice = 12.5m, ProductionDate = DateTime.Today },
                new ItemPararm { Flow = "2", Partno = "01", ItemCode = "2001", ItemName = "白菜", BarType = "07", Weighing = "0", Usedate = "3", FreshNo = "01", SalePrice = 3m, ProductionDate = DateTime.Today },
            };
        }

        /// <summary>
        /// The tool's own domain: its base directory ends in a separator, and the stand-ins load
        /// from beside its assemblies (the test host's domain has neither).
        /// </summary>
        private static readonly AppDomain Tool = AppDomain.CreateDomain("tool", null, new AppDomainSetup { ApplicationBase = Dir.TrimEnd('/') + "/" });

        /// <summary>
        /// Derives from MarshalByRefObject, so CreateInstanceAndUnwrap returns a proxy and Download
        /// runs in the tool domain. Only plain strings and arrays cross over.
        /// </summary>
        public class Runner : MarshalByRefObject
        {
            public string Download(string name, string[] ips, string firstPlu)
            {
                var scales = new List<Scales>();
                foreach (var ip in ips) scales.Add(new Scales { Ip = ip });
                string msg = null;
                // MessageOf captures any message-box text the call shows, and msg holds the
                // driver's own output. Both are joined so either can be asserted.
                string box = ScaleDb.MessageOf(() => ScaleFatory.GetScale(name).Download(scales, Items(firstPlu), new Parameter(), out msg));
                return msg + box;
            }
        }

        private static string Download(string name, string brand, params string[] ips)
        {
            return DownloadIn(Dir, "1", name, brand, ips);
        }

        private static string DownloadIn(string folder, string firstPlu, string name, string brand, params string[] ips)
        {
            // The brand's output folder is removed first, so Table cannot pick up a file from an
            // earlier run.
            if (Directory.Exists(Dir + "/scales/" + brand)) Directory.Delete(Dir + "/scales/" + brand, true);
            // The current directory is set before the call, so a test can start the driver from
            // another folder, as the LS6X test does with the temp path.
            Environment.CurrentDirectory = folder;
            var runner = (Runner)Tool.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
            return runner.Download(name, ips, firstPlu);
        }

        private static string Table(string brand, string ip)
        {
            string path = Dir + "/scales/" + brand + "/" + ip + ".txt";
            var watch = Stopwatch.StartNew();
            while (!File.Exists(path) && watch.ElapsedMilliseconds < 20000) Thread.Sleep(100);
            Thread.Sleep(200);
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        [Fact]
        public void Dahua_tool_puts_each_plu_line_into_each_listed_scale()
        {
            // The Dahua tool returns empty text with "nohost" in the list, and both reachable
            // addresses still get the full table.
            Assert.Equal("", Download("大华TM系列", "dahua", "127.0.0.1", "127.0.0.2", "nohost"));
            foreach (var ip in new[] { "127.0.0.1", "127.0.0.2" })
                Assert.Equal("1\t01    1\t苹果\t12.50\t1\n2\t01    2\t白菜\t3.00\t0\n", Table("dahua", ip));
        }

        [Fact]
        public void Aclas_LS2X_driver_takes_every_item_on_every_scale_and_refuses_one_it_cannot_reach()
        {
            Assert.Equal("传输成功!" + Environment.NewLine, Download("顶尖LS2X系列", "aclas-ls2x", "127.0.0.1", "127.0.0.2"));
            foreach (var ip in new[] { "127.0.0.1", "127.0.0.2" })
                Assert.Equal("1001\t1001\t苹果\t12.50\t10\n2001\t2001\t白菜\t3.00\t4\n", Table("aclas-ls2x", ip));
            // An unreachable address is reported with error code -1. Only that failure line comes
            // back for this list.
            Assert.Equal("10.255.255.1 传输失败，错误码 -1" + Environment.NewLine, Download("顶尖LS2X系列", "aclas-ls2x", "10.255.255.1", "127.0.0.1"));
            // A name longer than its 36-byte field is cut to the field, and the fields after it stay in place.
            List<ItemPararm> items = Items();
            items[1].ItemName = "新疆阿克苏冰糖心红富士苹果特级大果二十斤装";
            string[] lines = ScaleFatory.GetScale("顶尖LS2X系列").ExportFormat(items).Split('\n');
            // Equal byte counts in the default encoding show that both lines keep the same fixed
            // field widths after the long name is cut.
            Assert.Equal(System.Text.Encoding.Default.GetByteCount(lines[0]), System.Text.Encoding.Default.GetByteCount(lines[1]));
        }

        [Fact]
        public void Aclas_LS6X_SDK_imports_the_utf16_file_into_every_scale()
        {
            Assert.Equal("下传成功", Download("顶尖LS6X系列", "aclas-ls6x", "127.0.0.1", "127.0.0.2"));
            foreach (var ip in new[] { "127.0.0.1", "127.0.0.2" })
                Assert.Equal("1\t1001\t苹果\t12.50\t10\n2\t2001\t白菜\t3.00\t4\n", Table("aclas-ls6x", ip));
            // A host that cannot be reached gives the failure message instead of the success one.
            Assert.Equal("下传失败", Download("顶尖LS6X系列", "aclas-ls6x", "nohost"));
        }

        [Fact]
        public void Aclas_LS6X_sends_its_file_from_any_folder_and_fails_on_a_plu_the_scale_refuses()
        {
            Assert.Equal("下传成功", DownloadIn(Path.GetTempPath(), "1", "顶尖LS6X系列", "aclas-ls6x", "127.0.0.1"));
            Assert.Equal("1\t1001\t苹果\t12.50\t10\n2\t2001\t白菜\t3.00\t4\n", Table("aclas-ls6x", "127.0.0.1"));
            // A first PLU of "0" is refused by the scale, so the same download now returns the
            // failure message.
            Assert.Equal("下传失败", DownloadIn(Dir, "0", "顶尖LS6X系列", "aclas-ls6x", "127.0.0.1"));
        }

        [Fact]
        public void YiJiaYi_SDK_imports_the_gb2312_file_into_every_scale()
        {
            Assert.Equal("下传成功Complete, Total: 2", Download("壹佳一条码秤", "yijiayi", "127.0.0.1", "127.0.0.2"));
            foreach (var ip in new[] { "127.0.0.1", "127.0.0.2" })
                Assert.Equal("1\t1001\t苹果\t12.50\t8\n2\t2001\t白菜\t3.00\t0\n", Table("yijiayi", ip));
        }

        [Fact]
        public void Download_refuses_no_selected_scale_and_an_empty_ip()
        {
            ScaleDb.Create();
            // With the saved scale config deleted, the form opens with no scales. BtnAdd then adds
            // one row with an empty IP.
            File.Delete(Dir + "ScaleConfig.json");
            using (var frm = new FrmElectronicWeigher(new DataRow[0], "顶尖LS2X系列", Items()))
            {
                frm.Show();
                var grid = ScaleDb.Get<System.Windows.Forms.DataGridView>(frm, "dgv1");
                ScaleDb.Call(frm, "BtnAdd_Click", null, null);
                grid.ClearSelection();
                Assert.Equal("请先选择一个电子秤", ScaleDb.MessageOf(() => ScaleDb.Call(frm, "BtnDownload_Click", null, null)));
                grid.Rows[0].Selected = true;
                Assert.Equal("ip地址不能为空", ScaleDb.MessageOf(() => ScaleDb.Call(frm, "BtnDownload_Click", null, null)));
            }
        }
    }
}
