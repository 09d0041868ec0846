/*
 * Tests the scale tool's item queries, its main window, saved PLU lists, the weigher form's scale
 * list and weighing unit, and system parameters. Each test runs on a database rebuilt by
 * ScaleDb.Create. Private controls and click handlers are reached through ScaleDb.Get and
 * ScaleDb.Call. Message-box text is captured by ScaleDb.MessageOf.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MellaFen.ElectronicScaleFrom;
using Xunit;

namespace MellaFen.Tests.P008
{
    public class ScaleToolTests
    {
        [Fact]
        public void Categories_brands_and_search_list_the_tenants_items_but_not_packaging()
        {
            ScaleDb.Create();
            var bll = new ItemsBLL();
            Assert.Equal(new[] { "水果", "蔬菜" }, bll.GetCategories().Rows.Cast<DataRow>().Select(r => r["Name"].ToString()));
            Assert.Equal(2, bll.GetBrands().Rows.Count);
            Assert.Equal(new[] { "1001", "1002" }, bll.GetCategorieItems("c1").Rows.Cast<DataRow>().Select(r => r["item_no"].ToString()));
            Assert.Equal(new[] { "1001", "2001" }, bll.GetBrandItems("b1").Rows.Cast<DataRow>().Select(r => r["item_no"].ToString()));
            // An empty search text lists all four expected items.
            Assert.Equal(4, bll.GetItemDataTable("").Rows.Count);
            // A barcode search finds its item, and the weighing column comes back as display text
            // rather than a flag.
            Assert.Equal("计重", bll.GetItemDataTable("6901234567890").Rows[0]["weighing"]);
            // "text|firstword": the text and the first letter must both match.
            Assert.Equal(new[] { "2001" }, bll.GetItemDataTable("%|B").Rows.Cast<DataRow>().Select(r => r["item_no"].ToString()));
        }

        [Fact]
        public void Main_window_fills_the_tree_and_saves_and_reloads_a_part_numbers_list()
        {
            ScaleDb.Create();
            using (var main = new Main())
            {
                main.Show();
                var tree = ScaleDb.Get<TreeView>(main, "tvwTree");
                Assert.Equal(new[] { "商品分类", "商品品牌" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Selecting the first brand node fills dgvItems with that brand's two items.
                tree.SelectedNode = tree.Nodes[1].Nodes[0];
                var items = ScaleDb.Get<DataGridView>(main, "dgvItems");
                Assert.Equal(2, items.Rows.Count);
                // Each row is made current before BtnAdd runs, so both items reach dgvSaved before
                // the first one is removed.
                foreach (DataGridViewRow row in items.Rows)
                {
                    items.CurrentCell = row.Cells[0];
                    ScaleDb.Call(main, "BtnAdd_Click", null, null);
                }
                var saved = ScaleDb.Get<DataGridView>(main, "dgvSaved");
                saved.ClearSelection();
                saved.Rows[0].Selected = true;
                ScaleDb.Call(main, "BtnRemove_Click", null, null);
                Assert.Equal("保存成功", ScaleDb.MessageOf(() => ScaleDb.Call(main, "BtnSave_Click", null, null)));
            }
            // After the save, part "01" holds only the remaining item, and its flow is expected to
            // be "2".
            var list = new ItemsBLL().GetSavaItems("01");
            Assert.Equal("2001", Assert.Single(list.Rows.Cast<DataRow>())["item_no"]);
            Assert.Equal("2", list.Rows[0]["flow"].ToString());
        }

        [Fact]
        public void Saved_lists_of_every_part_and_a_part_deleted_once()
        {
            ScaleDb.Create();
            var bll = new ItemsBLL();
            bll.SavaItems(new List<Items> { new Items { ID = "a", Flow = "1", PartNo = "01", Item_No = "1001", Weighing = "1" },
                new Items { ID = "b", Flow = "2", PartNo = "01", Item_No = "2001", Weighing = "0" },
                new Items { ID = "c", Flow = "1", PartNo = "02", Item_No = "1002", Weighing = "1" } });
            // An empty part number lists the saved items of every part: three here.
            Assert.Equal(3, bll.GetSavaItems("").Rows.Count);
            Assert.True(bll.DelItems("01"));
            // The second delete returns false because no rows of part "01" remain.
            Assert.False(bll.DelItems("01"));
            Assert.Single(bll.GetSavaItems("").Rows.Cast<DataRow>());
        }

        [Fact]
        public void ScaleFatory_finds_nothing_for_an_unknown_brand()
        {
            // An unknown brand name gives null rather than an exception.
            Assert.Null(ScaleFatory.GetScale("寺冈"));
        }

        [Fact]
        public void Scale_list_and_weighing_unit_are_kept_and_reopened()
        {
            ScaleDb.Create();
            File.Delete(System.AppDomain.CurrentDomain.BaseDirectory + "ScaleConfig.json");
            using (var frm = new FrmElectronicWeigher(new DataRow[0], "大华TM系列", new List<ItemPararm>()))
            {
                frm.Show();
                var unit = ScaleDb.Get<ComboBox>(frm, "cbbWeighingUnit");
                // With the config file deleted, the unit starts at "4: kg"; selecting index 1 must
                // later reopen as "7: 500g".
                Assert.Equal("4: kg", unit.Text);
                unit.SelectedIndex = 1;
                var table = (DataTable)ScaleDb.Get<DataGridView>(frm, "dgv1").DataSource;
                for (int i = 0; i < 3; i++)
                    ScaleDb.Call(frm, "BtnAdd_Click", null, null);
                table.Rows[1]["ip"] = "127.0.0.2";
                // The name holds a quote and a backslash, so the saved config must escape both and
                // read them back unchanged.
                table.Rows[1]["name"] = "秤\"A\\1";
                var grid = ScaleDb.Get<DataGridView>(frm, "dgv1");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // Deleting the current first row leaves ids 2 and 3. On reopening they keep their
                // ids rather than being renumbered.
                ScaleDb.Call(frm, "BtnDel_Click", null, null);
                Assert.Equal("保存成功", ScaleDb.MessageOf(() => ScaleDb.Call(frm, "BtnSave_Click", null, null)));
            }
            using (var frm = new FrmElectronicWeigher(new DataRow[0], "大华TM系列", new List<ItemPararm>()))
            {
                frm.Show();
                var table = (DataTable)ScaleDb.Get<DataGridView>(frm, "dgv1").DataSource;
                Assert.Equal(new[] { "2:127.0.0.2:秤\"A\\1", "3::" }, table.Rows.Cast<DataRow>().Select(r => r["id"] + ":" + r["ip"] + ":" + r["name"]));
                Assert.Equal("7: 500g", ScaleDb.Get<ComboBox>(frm, "cbbWeighingUnit").Text);
            }
        }

        [Fact]
        public void SysParms_update_and_fall_back_to_the_default_on_an_empty_value()
        {
            ScaleDb.Create();
            var parms = new SysParmsBLL();
            parms.SetSysParm(Menus.BarcodeScales, "k", "1");
            // Setting the same key twice updates it rather than adding a row. An empty value then
            // makes GetSysParm return the given default.
            parms.SetSysParm(Menus.BarcodeScales, "k", "2");
            Assert.Equal("2", parms.GetSysParm("k", "d"));
            parms.SetSysParm(Menus.BarcodeScales, "k", "");
            Assert.Equal("d", parms.GetSysParm("k", "d"));
        }
    }
}
