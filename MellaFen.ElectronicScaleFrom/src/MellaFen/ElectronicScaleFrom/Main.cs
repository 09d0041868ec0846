/*
 * Edits the list of items saved under one part number and sends it to a scale. Item rows come from
 * ItemsBLL, either by search text or by the category or brand picked in the tree. Picked items are
 * copied into the in-memory table _saved with the next PLU number. Nothing is written until Save,
 * which calls DelItems for the part number, then SavaItems with the table's rows, then reloads.
 * The scale button passes the selected rows, the chosen scale name and all saved rows, converted
 * to ItemPararm, to FrmElectronicWeigher.
 */
namespace MellaFen.ElectronicScaleFrom
{
    using EVMETOR.ElectronicScale;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Main window: a tree of categories and brands and a search box list the items; the saved list
    /// of one part number (partno) is edited and saved; the chosen scale brand's list opens with
    /// the saved rows.
    /// </summary>
    public class Main : Form
    {
        private ItemsBLL _itemsBLL = new ItemsBLL();
        /// <summary>
        /// Backs dgvSaved. Add and Remove change only this table, and LoadSaved replaces it,
        /// dropping any unsaved changes.
        /// </summary>
        private DataTable _saved;
        private TreeView tvwTree = new TreeView();
        private TextBox txtSearch = new TextBox();
        private DataGridView dgvItems = new DataGridView();
        private TextBox txtPartNo = new TextBox();
        private NumericUpDown nudFlow = new NumericUpDown();
        private DataGridView dgvSaved = new DataGridView();
        private ComboBox cbbScale = new ComboBox();

        public Main()
        {
            Name = "Main";
            Text = "电子秤";
            ClientSize = new System.Drawing.Size(1000, 525);
            StartPosition = FormStartPosition.CenterScreen;
            tvwTree.SetBounds(12, 12, 180, 500);
            tvwTree.AfterSelect += TvwTree_AfterSelect;
            txtSearch.SetBounds(200, 12, 330, 21);
            dgvItems.SetBounds(200, 40, 420, 472);
            txtPartNo.SetBounds(680, 12, 80, 21);
            // The part number whose saved list is read when the form loads.
            txtPartNo.Text = "01";
            nudFlow.SetBounds(680, 40, 80, 21);
            // PLU numbers run from 0 to 99999. LoadSaved and Add clamp to the maximum, since
            // setting Value above it throws.
            nudFlow.Maximum = 99999;
            nudFlow.Value = 1;
            dgvSaved.SetBounds(630, 70, 360, 410);
            cbbScale.SetBounds(630, 490, 150, 21);
            cbbScale.DropDownStyle = ComboBoxStyle.DropDownList;
            // Holds one entry per scale in ScaleFatory.All; the selected text is the name given to
            // FrmElectronicWeigher. Selecting index 0 needs at least one scale.
            cbbScale.Items.AddRange(ScaleFatory.All.Select(n => n.GetName()).ToArray());
            cbbScale.SelectedIndex = 0;
            Controls.AddRange(new Control[] { tvwTree, txtSearch, dgvItems, txtPartNo, nudFlow, dgvSaved, cbbScale,
                NewLabel("部门号", 630, 15), NewLabel("PLU号", 630, 43),
                NewButton("查询", 540, 11, (s, e) => dgvItems.DataSource = _itemsBLL.GetItemDataTable(txtSearch.Text)),
                NewButton("读取", 770, 11, (s, e) => LoadSaved()),
                NewButton("添加", 770, 39, BtnAdd_Click),
                NewButton("移除", 850, 39, BtnRemove_Click),
                NewButton("保存", 850, 11, BtnSave_Click),
                NewButton("电子秤", 790, 489, BtnScale_Click) });
            // Both grids are read-only; rows change only through the buttons, which edit the bound
            // tables.
            foreach (var dgv in new[] { dgvItems, dgvSaved })
            {
                dgv.AllowUserToAddRows = false;
                dgv.ReadOnly = true;
                dgv.RowHeadersVisible = false;
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            GridControl.SetDataGridViewColumns(dgvItems, new List<object>()
            {
                new DataColumnParm("item_no", "货号", 90, AlignmentMethod.Left, true),
                new DataColumnParm("item_name", "品名", 150, AlignmentMethod.Left, true),
                new DataColumnParm("sale_price", "售价", 70, AlignmentMethod.Right, true),
                new DataColumnParm("weighing", "计重", 50, AlignmentMethod.Center, true),
                new DataColumnParm("unit", "单位", 50, AlignmentMethod.Center, true),
            }, Name, 1);
            GridControl.SetDataGridViewColumns(dgvSaved, new List<object>()
            {
                new DataColumnParm("flow", "PLU号", 55, AlignmentMethod.Center, true),
                new DataColumnParm("item_no", "货号", 80, AlignmentMethod.Left, true),
                new DataColumnParm("item_name", "品名", 120, AlignmentMethod.Left, true),
                new DataColumnParm("sale_price", "售价", 60, AlignmentMethod.Right, true),
                new DataColumnParm("weighing", "计重", 40, AlignmentMethod.Center, true),
            }, Name, 2);
            // The tree and the saved list are filled on Load, after the grids' columns are set up.
            Load += (s, e) => { FillTree(); LoadSaved(); };
        }

        private static Label NewLabel(string text, int x, int y)
        {
            return new Label { Text = text, Location = new System.Drawing.Point(x, y), AutoSize = true };
        }

        private static Button NewButton(string text, int x, int y, EventHandler click)
        {
            var btn = new Button { Text = text, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(75, 23) };
            btn.Click += click;
            return btn;
        }

        /// <summary>
        /// Categories and brands go under two root nodes. Their texts, 商品分类 and 商品品牌, are what
        /// TvwTree_AfterSelect tests to pick the item query.
        /// </summary>
        private void FillTree()
        {
            tvwTree.Nodes.Clear();
            tvwTree.BeginUpdate();
            TreeControl.TreeNodeFill(tvwTree, _itemsBLL.GetCategories(), "商品分类", "Id", "Name");
            tvwTree.BeginUpdate();
            TreeControl.TreeNodeFill(tvwTree, _itemsBLL.GetBrands(), "商品品牌", "Id", "Name");
        }

        private void TvwTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Clicking a root node lists nothing. A child's Tag is passed as the id, and any child
            // not under 商品分类 is queried as a brand.
            if (e.Node.Parent == null)
                return;
            var id = e.Node.Tag.ToString();
            dgvItems.DataSource = e.Node.Parent.Text == "商品分类" ? _itemsBLL.GetCategorieItems(id) : _itemsBLL.GetBrandItems(id);
        }

        private void LoadSaved()
        {
            _saved = _itemsBLL.GetSavaItems(txtPartNo.Text);
            dgvSaved.DataSource = _saved;
            // The next PLU number follows the row count: with 4 saved rows the box shows 5.
            nudFlow.Value = Math.Min(nudFlow.Maximum, _saved.Rows.Count + 1);
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            if (dgvItems.CurrentRow == null)
                return;
            var item = (dgvItems.CurrentRow.DataBoundItem as DataRowView).Row;
            DataRow dr = _saved.NewRow();
            // Only columns present in both tables are copied; the rest keep their defaults, and
            // flow and partno are then set from the two input boxes.
            foreach (DataColumn col in _saved.Columns)
            {
                if (item.Table.Columns.Contains(col.ColumnName))
                    dr[col.ColumnName] = item[col.ColumnName];
            }
            dr["flow"] = nudFlow.Value.ToString();
            dr["partno"] = txtPartNo.Text.Trim();
            _saved.Rows.Add(dr);
            // Moves the box on to the next PLU number, so repeated Add clicks number the rows 1,
            // 2, 3 and so on.
            nudFlow.Value = Math.Min(nudFlow.Maximum, nudFlow.Value + 1);
        }

        private void BtnRemove_Click(object sender, EventArgs e)
        {
            // Removing the bound DataRow also drops the grid row, since dgvSaved shows _saved.
            foreach (DataGridViewRow row in dgvSaved.SelectedRows)
                _saved.Rows.Remove((row.DataBoundItem as DataRowView).Row);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Saving calls DelItems for this part number, then writes every table row with a new
            // 32-digit hex ID. Each row is stored under the part number now in the box, not its
            // own partno value.
            string partNo = txtPartNo.Text.Trim();
            _itemsBLL.DelItems(partNo);
            _itemsBLL.SavaItems(_saved.Rows.Cast<DataRow>().Select(n => new Items
            {
                ID = Guid.NewGuid().ToString("N"),
                Flow = n["flow"].ToString(),
                PartNo = partNo,
                Item_No = n["item_no"].ToString(),
                Weighing = WeighedFlag(n)
            }).ToList());
            // Reloading shows what was stored and resets the next PLU number.
            LoadSaved();
            MessageBox.Show("保存成功");
        }

        private void BtnScale_Click(object sender, EventArgs e)
        {
            // Only the selected grid rows go as rows; the whole saved table goes separately,
            // converted to ItemPararm.
            var rows = dgvSaved.SelectedRows.Cast<DataGridViewRow>().Select(n => (n.DataBoundItem as DataRowView).Row).ToArray();
            new FrmElectronicWeigher(rows, cbbScale.Text, ToItemPararms(_saved.Rows.Cast<DataRow>())).ShowDialog(this);
        }

        /// <summary>
        /// The scales' and ItemBranch's weighed flag: '计重' (weighed) is "1", counted "0".
        /// </summary>
        private static string WeighedFlag(DataRow row)
        {
            // Only the exact text 计重 counts as weighed: "计重" gives "1", while "" or any other text
            // gives "0".
            return row["weighing"].ToString() == "计重" ? "1" : "0";
        }

        /// <summary>
        /// Saved rows as the scales read them.
        /// </summary>
        private static List<ItemPararm> ToItemPararms(IEnumerable<DataRow> rows)
        {
            // Every saved row must have the columns read here, or the DataRow indexer throws.
            // FreshNo repeats the part number, and a DBNull ProductionDate becomes today.
            return rows.Select(n => new ItemPararm
            {
                Flow = n["flow"].ToString(),
                Partno = n["partno"].ToString(),
                ItemCode = n["item_no"].ToString(),
                ItemName = n["item_name"].ToString(),
                BarType = "07",
                Weighing = WeighedFlag(n),
                Usedate = n["usedate"].ToString(),
                FreshNo = n["partno"].ToString(),
                SalePrice = MellaFen.Common.SIString.TryDec(n["sale_price"]),
                ProductionDate = n["ProductionDate"] == DBNull.Value ? DateTime.Today : Convert.ToDateTime(n["ProductionDate"])
            }).ToList();
        }
    }
}
