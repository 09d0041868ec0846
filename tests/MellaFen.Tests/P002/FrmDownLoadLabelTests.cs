/*
 * Opens the label builder's template download dialog against a fresh data source and checks how it
 * downloads, lists and previews templates. xUnit makes a new instance per test, so the
 * constructor's temporary file and the tenant 3, branch 4 login give every test an empty store,
 * which Stored reads back for the same tenant and branch. Open shows a dialog and pumps messages
 * until its MenuStatistic callback reports the templates loaded. Answer must be called before any
 * action that raises message boxes, since those boxes block the call and are closed from a timer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.WinControls.AppFace.Database;
using Microsoft.WinControls.AppFace.Environment;
using Microsoft.WinControls.Designers.CacheDao.Label;
using WinModules.LabelBuilder.AppFace.Child.CollectItem;
using WinModules.LabelBuilder.LabelManage;
using WinModules.LabelBuilder.PrintBrowser;
using Xunit;
using ZXing;

namespace MellaFen.Tests.P002
{
    public class FrmDownLoadLabelTests : IClassFixture<P001.LocalPrinter>, IDisposable
    {
        private const long PriceTag = 99972290000001, Barcode2 = 99972290000002;
        /// <summary>
        /// Four-digit year, then two-digit month, day, hours, minutes and seconds, joined by '-',
        /// one space and ':'.
        /// </summary>
        private const string DateFormat = @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$";
        private readonly FrmDownLoadLabel m_form;

        public FrmDownLoadLabelTests()
        {
            // GetTempFileName creates a new empty file, so each test starts from its own data
            // source.
            SysConnection.DataSource = Path.GetTempFileName();
            AppCache.LoginData = new LoginData { UserId = 9, TenantId = 3, BranchId = 4 };
            m_form = Open(false);
        }

        public void Dispose()
        {
            m_form.Dispose();
        }

        /// <summary>
        /// Shows the dialog as the label builder does and waits until its templates are loaded.
        /// </summary>
        private static FrmDownLoadLabel Open(bool isShowTagName, string cloudUrl = null)
        {
            // cloudUrl stays null except in the test that serves a label cloud; _IsShowTagName
            // chooses whether hang-tag templates are listed.
            var form = new FrmDownLoadLabel { Proxy = new LabelProxyBase { CloudUrl = cloudUrl }, ItemProxy = new PrintItemProxyBase(), _IsShowTagName = isShowTagName };
            bool loaded = false;
            form.MenuStatistic = (s, e) => loaded = true;
            form.Show();
            DateTime end = DateTime.Now.AddSeconds(20);
            // Up to 20 seconds of waiting; DoEvents lets the form's queued messages and events run
            // on this thread meanwhile.
            while (!loaded && DateTime.Now < end)
            {
                Application.DoEvents();
            }
            Assert.True(loaded);
            return form;
        }

        /// <summary>
        /// Answers the next message boxes, in order, as they open.
        /// </summary>
        private static void Answer(params DialogResult[] answers)
        {
            var queue = new Queue<DialogResult>(answers);
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            // Each tick answers at most one box, the first open form whose type is named
            // MessageBoxForm, and the timer stops once every answer is used.
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    // Setting DialogResult closes the modal box, which lets the blocked call carry
                    // on to its next box.
                    box.DialogResult = queue.Dequeue();
                }
                if (queue.Count == 0)
                {
                    timer.Stop();
                }
            };
            timer.Start();
        }

        private static List<LabelData> Stored()
        {
            return new LabelDao().Select(new LabelQuery { TenantId = 3, BranchId = 4 }).Data;
        }

        [Fact]
        public void Download_saves_a_template_and_asks_before_overwriting_or_copying_it()
        {
            // The single box this first download raises is answered OK.
            Answer(DialogResult.OK);
            m_form.Download(Barcode2);
            var saved = Assert.Single(Stored());
            Assert.Equal(Barcode2, saved.LabelId);
            Assert.Matches(DateFormat, saved.CreateTime);
            // The stored row carries the built-in template's own paper: width 50 and LabelType 0.
            Assert.Equal(50, saved.PaperData.Width);
            Assert.Equal(0, saved.PaperData.LabelType);

            saved.LabelName = "changed";
            new LabelDao().Update(saved, true);
            // A second download of the same id asks first: Yes overwrites, the next box gets OK,
            // and the renamed row gets the template's name back.
            Answer(DialogResult.Yes, DialogResult.OK);
            m_form.Download(Barcode2);
            var overwritten = Assert.Single(Stored());
            Assert.Equal("价签标签2", overwritten.LabelName);
            // Overwriting keeps the built-in template's own times, in the same format as a new row's.
            Assert.Matches(DateFormat, overwritten.CreateTime);

            // No keeps the existing row and saves a copy: two rows, only one still under Barcode2,
            // both with the template's name.
            Answer(DialogResult.No, DialogResult.OK);
            m_form.Download(Barcode2);
            var both = Stored();
            Assert.Equal(2, both.Count);
            Assert.Single(both, x => x.LabelId == Barcode2);
            Assert.All(both, x => Assert.Equal("价签标签2", x.LabelName));
        }

        [Fact]
        public void The_built_in_templates_are_one_price_tag_and_three_barcode_labels_or_four_with_hang_tags()
        {
            // recommendData is a private field holding the built-in template list, so it is read
            // by reflection.
            var builtIn = (List<LabelData>)typeof(FrmDownLoadLabel).GetField("recommendData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(m_form);
            // Exactly one LabelType 1 template, and it is the price tag.
            Assert.Equal(new[] { PriceTag }, builtIn.Where(x => x.PaperData.LabelType == 1).Select(x => x.LabelId));
            Assert.Equal(3, builtIn.Count(x => x.PaperData.LabelType == 0));
            Assert.Equal("条码标签1", builtIn.Last().LabelName);

            // With hang tags shown the list has four LabelType 0 entries and ends with the two
            // hang-tag templates at positions four and five.
            using (var tagForm = Open(true))
            {
                builtIn = (List<LabelData>)typeof(FrmDownLoadLabel).GetField("recommendData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tagForm);
                Assert.Equal(4, builtIn.Count(x => x.PaperData.LabelType == 0));
                Assert.Equal(new[] { "吊牌标签1", "吊牌标签2" }, builtIn.Skip(3).Select(x => x.LabelName));
            }
        }

        [Fact]
        public void A_shop_template_from_the_label_cloud_is_downloaded()
        {
            // Stand-in label cloud on 127.0.0.1: answers the shop's templates for the logged-in tenant and branch.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            // Same free-port step as LocalPrinter: the listener only reserves a number for the
            // HttpListener prefix.
            string url = string.Format("http://127.0.0.1:{0}/label/", ((IPEndPoint)tcp.LocalEndpoint).Port);
            tcp.Stop();
            var cloud = new HttpListener();
            cloud.Prefixes.Add(url);
            cloud.Start();
            string asked = null;
            // Serves exactly one request: records the posted body, then answers one template whose
            // Content is itself a JSON string with the paper settings.
            new Thread(() =>
            {
                HttpListenerContext ctx = cloud.GetContext();
                // asked is set before the answer is written, so once the form has loaded with that
                // answer it already holds the request body.
                asked = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                byte[] body = Encoding.UTF8.GetBytes("{\"list\":[{\"LabelId\":77,\"LabelName\":\"shop\",\"Content\":\"{\\\"Width\\\":40,\\\"Height\\\":30,\\\"LabelType\\\":1}\"}]}");
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }).Start();

            using (var form = Open(false, url))
            {
                // After Open the single request has been served, so the listener is no longer
                // needed.
                cloud.Stop();
                Assert.Equal("{\"TenantId\":3,\"BranchId\":4}", asked);
                Answer(DialogResult.OK);
                form.Download(77);
            }
            var saved = Assert.Single(Stored());
            Assert.Equal("shop", saved.LabelName);
            // Width 40 comes only from the nested Content string, so this shows the saved paper
            // was parsed from it.
            Assert.Equal(40, saved.PaperData.Width);
        }

        [Fact]
        public void Preview_draws_the_template_filled_with_the_sample_item()
        {
            // The sample item the preview fills the template with; its barCode is what the preview
            // image must show.
            m_form.ItemProxy.Items.Add(new { styleCode = "GT-500", curPrice = "3.50", barCode = "6901234567892" });
            string read = null;
            // Polls every 500 ms while the preview runs: once a FrmMain window is open it renders
            // its preview control, or the whole window when there is none, reads a barcode from
            // the image and closes the window.
            var user = new System.Windows.Forms.Timer { Interval = 500 };
            user.Tick += (s, e) =>
            {
                FrmMain preview = Application.OpenForms.OfType<FrmMain>().FirstOrDefault();
                if (preview == null)
                {
                    return;
                }
                user.Stop();
                Control page = preview.Controls.OfType<PrintPreviewControl>().FirstOrDefault() ?? (Control)preview;
                var shot = new Bitmap(page.Width, page.Height);
                page.DrawToBitmap(shot, new Rectangle(Point.Empty, page.Size));
                read = new BarcodeReader().Decode(shot)?.Text;
                preview.Close();
            };
            user.Start();
            // The assert relies on Preview returning only after its window is closed, by which
            // time the timer has set read.
            m_form.Preview(PriceTag);
            Assert.Equal("6901234567892", read);
        }

        [Fact]
        public void Preview_of_an_unknown_template_opens_nothing()
        {
            // An id with no template throws NullReferenceException, and the only open form is
            // still the dialog itself.
            Assert.Throws<NullReferenceException>(() => m_form.Preview(1));
            Assert.Single(Application.OpenForms.Cast<Form>(), f => f == m_form);
        }
    }
}
