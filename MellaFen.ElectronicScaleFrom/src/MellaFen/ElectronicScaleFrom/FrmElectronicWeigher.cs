/*
 * Lets the user keep a list of network scales in a grid, save it to and load it from a JSON file
 * next to the program, and send item data to the selected scales. The constructor binds the grid
 * to a lazily built DataTable, and the Load handler then fills that table from the file, so the
 * grid always shows the table's rows. The download button shows an overlay, and a BackgroundWorker
 * marshals RunDownLoad back onto the form thread. That method turns the selected rows and the two
 * combo settings into arguments for the scale object that ScaleFatory returns for the scale name.
 * Changing the weighing unit stores it as a system parameter, and Load reads it back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SIS.Common;
using SIS.Common.Base.BLL;
using SIS.Common.Enum;
using EVMETOR.ElectronicScale;
using MellaFen.Peripherals.Common;
using MellaFen.Common;


namespace MellaFen.ElectronicScaleFrom
{
	/// <summary>
	/// 电子称
	/// </summary>
	public partial class FrmElectronicWeigher : Form
	{
		private string _scaleName;
		private List<ItemPararm> _items;

		private DataRow[] _dataRow;

		/// <param name="scale">电子称</param>
		/// <param name="items">商品项目</param>
		public FrmElectronicWeigher(DataRow[] dataRow, string scale, List<ItemPararm> items)
		{
			_dataRow = dataRow;
			_scaleName = scale;
			_items = items;
			InitializeComponent();
			InitWeighters();
			// Both combos get their first entry before the weighing-unit handler is attached, so
			// this default selection is not written to the system parameters.
			cbbfontSize.SelectedIndex = 0;
			cbbWeighingUnit.SelectedIndex = 0;
			cbbWeighingUnit.SelectedIndexChanged += new EventHandler(combox_SelectedIndexChanged);
			Load += FrmElectronicWeigher_Load;
		}

		private void BtnAdd_Click(object sender, EventArgs e)
		{
            DataRow dr = _WeighterSet.NewRow();
		    // Compute returns DBNull when the table has no rows, which is treated as 0. With ids 1
		    // and 3 present, the maximum is 3 and the new row gets 4.
		    var id = _WeighterSet.Compute("Max(id)", "") == DBNull.Value
		        ? 0
		        : (int) _WeighterSet.Compute("Max(id)", "");
		    if (id == 0)
		    {
		        // The string is converted to the Int32 id column when it is stored.
		        dr[0] = "1";
		    }
		    else
		    {
		        dr[0] = id + 1;
		    }
            dr[1] = "";
            dr[2] = "";
            dr[3] = "";
            dr[4] = "";
            // Index 5 is the tag column; the grid does not show it.
            dr[5] = "1";
            _WeighterSet.Rows.Add(dr);
		}

        private DataTable _mWeighterSet = null;
        /// <summary>
        /// The table is created on first access with fourteen columns. Only the first five are
        /// shown, saved and loaded, so the rest stay empty in this form.
        /// </summary>
        private DataTable _WeighterSet
        {
            get
            {
                if (_mWeighterSet == null)
                {
                    _mWeighterSet = new System.Data.DataTable();
                    _mWeighterSet.Columns.Add("id", typeof(Int32));
                    _mWeighterSet.Columns.Add("name", typeof(String));
                    _mWeighterSet.Columns.Add("ip", typeof(String));
                    _mWeighterSet.Columns.Add("port", typeof(String));
                    _mWeighterSet.Columns.Add("describe", typeof(String));
                    _mWeighterSet.Columns.Add("tag", typeof(String));
                    _mWeighterSet.Columns.Add("type_id", typeof(String));
                    _mWeighterSet.Columns.Add("as_rxport", typeof(String));
                    _mWeighterSet.Columns.Add("as_model", typeof(String));
                    _mWeighterSet.Columns.Add("as_display", typeof(String));
                    _mWeighterSet.Columns.Add("as_sections", typeof(String));
                    _mWeighterSet.Columns.Add("as_group", typeof(String));
                    _mWeighterSet.Columns.Add("as_logpath", typeof(String));
                    _mWeighterSet.Columns.Add("as_isk", typeof(String));
                }
                return _mWeighterSet;
            }
        }

		private void BtnDel_Click(object sender, EventArgs e)
		{
		    if (dgv1.CurrentRow != null)
		    {
                var row = dgv1.SelectedRows.Count;
		        // i and row are both decremented after each removal, so i stays at 0. Each pass
		        // removes SelectedRows[0], which shrinks the selection. With three rows selected,
		        // the loop removes index 0 three times and then stops.
		        for (var i = 0; i >= 0 && i < row; i++)
		        {
                    _WeighterSet.Rows.Remove((dgv1.SelectedRows[i].DataBoundItem as System.Data.DataRowView).Row);
		            i--;
		            row--;
		        }
		    }
		}

		private void InitWeighters()
		{
            var listColumns = GetBalanceItemColums();
            // 载入表格样式
            GridControl.SetDataGridViewColumns(dgv1, listColumns, this.Name, 1);
            // Binding after the columns are set up lets them attach to the table's columns of the
            // same names.
            dgv1.DataSource = _WeighterSet;
		}

		private List<object> GetBalanceItemColums()
		{
		    var columns = new List<object>()
		    {
		        new DataColumnParm("id", "秤号", 60, AlignmentMethod.Center, false),
                new DataColumnParm("name", "秤名", 60, AlignmentMethod.Center, false),
                new DataColumnParm("ip", "IP地址", 90, AlignmentMethod.Center, false),
                new DataColumnParm("port", "端口", 150, AlignmentMethod.Center, false),
                new DataColumnParm("describe", "备注",198, AlignmentMethod.Center, false),
		    };
            return columns;
		}

		private void BtnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void BtnSelectAll_Click(object sender, EventArgs e)
		{
		    if (dgv1.RowCount > 0)
		    {
		        // Passing false means only visible cells are checked. The button selects every row
		        // unless all of them are already selected, in which case it clears the selection.
		        if (!dgv1.AreAllCellsSelected(false))
		        {
		            for (var i = 0; i < dgv1.RowCount; i++)
		            {
		                dgv1.Rows[i].Selected = true;
		            }
		        }
		        else
		        {
		            for (var i = 0; i < dgv1.RowCount; i++)
		            {
		                dgv1.Rows[i].Selected = false;
		            }
		        }
		    }
		}

		/// <summary>
		/// 保存电子秤设置项
		/// </summary>
		private void BtnSave_Click(object sender, EventArgs e)
		{
		    var sb = new StringBuilder();
            sb.Append("{");
		    var num = 1;
            foreach (DataGridViewRow row in dgv1.Rows)
		    {
                // Each row becomes a property named info1, info2 and so on, in grid order. Load
                // ignores these names and reads only the values.
                sb.Append("\"info" + num + "\":");

                num++;
		        sb.Append("{");

		        var newrow = (row.DataBoundItem as System.Data.DataRowView).Row;
                sb.Append("\"id\":");
                // JsonConvert.ToString quotes and escapes the text, so names or notes with quotes
                // or backslashes still give valid JSON.
                sb.Append(JsonConvert.ToString(Convert.ToString(newrow["id"])) + ",");
                sb.Append("\"name\":");
                sb.Append(JsonConvert.ToString(Convert.ToString(newrow["name"])) + ",");
                sb.Append("\"ip\":");
                sb.Append(JsonConvert.ToString(Convert.ToString(newrow["ip"])) + ",");
                sb.Append("\"port\":");
                sb.Append(JsonConvert.ToString(Convert.ToString(newrow["port"])) + ",");
                sb.Append("\"describe\":");
                sb.Append(JsonConvert.ToString(Convert.ToString(newrow["describe"])));
		        sb.Append("}");
                // A comma follows every row object; for a non-empty grid, the last one is removed
                // below.
                sb.Append(",");
		    }
            if (dgv1.Rows.Count > 0)
		    {
                sb.Append("}");
		        // After the closing brace is added, the last comma is the one after the final row
		        // object. Removing it leaves {"info1":{...},"info2":{...}}.
		        sb.Remove(sb.ToString().LastIndexOf(','),1);
		    }
            File.WriteAllText(_ScaleConfigPath,sb.ToString());
            MessageBox.Show("保存成功");
		}

        private void FrmElectronicWeigher_Load(object sender, EventArgs e)
        {
            JObject info = new JObject();
            // A missing or unreadable file leaves info as an empty object, so the grid starts
            // empty instead of the form failing to open.
            try
            {
                if (File.Exists(_ScaleConfigPath))
                    info = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(_ScaleConfigPath));
            }
            catch
            {
            }

            // Each property value must have all five fields; rows are added in the file's property
            // order.
            foreach (var row in info)
            {
                DataRow dr = _WeighterSet.NewRow();
                dr["id"] = row.Value["id"].ToString();
                dr["name"] = row.Value["name"].ToString();
                dr["ip"] =  row.Value["ip"].ToString();
                dr["port"] = row.Value["port"].ToString();
                dr["describe"] = row.Value["describe"].ToString();
                _WeighterSet.Rows.Add(dr);
            }
            // "4: kg" is used when the parameter has not been stored yet. Setting Text here can
            // change the selection and so raise the handler that stores the value again.
            cbbWeighingUnit.Text = _sysParms.GetSysParm("bs_WeightUnit", "4: kg");
        }


		/// <summary>
		/// 下载
		/// </summary>
		private void RunDownLoad()
		{
		    // The button is re-enabled on every path out of this method, including the early
		    // returns.
		    btnDownload.Enabled = false;
		    var scales = new List<Scales>();

		    if (dgv1.Rows.Count == 0)
		    {
                MessageBox.Show("请先增加电子秤", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
		        btnDownload.Enabled = true;
		    }
		    else if (dgv1.SelectedRows.Count == 0)
		    {
                MessageBox.Show("请先选择一个电子秤", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                btnDownload.Enabled = true;
            }
		    else
		    {
		        // The scale implementation is chosen by the name passed to the constructor.
		        var scale = ScaleFatory.GetScale(_scaleName);
		        if (scale == null)
		        {
                    MessageBox.Show("没有找到电子秤", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                    btnDownload.Enabled = true;
		            return;
		        }

		        foreach (DataGridViewRow row in dgv1.SelectedRows)
		        {
                    var newrow = (row.DataBoundItem as DataRowView).Row;
		            var scaless = new Scales();
		            // A blank IP in any selected row stops the whole download before anything is
		            // sent.
		            if (newrow["ip"].ToString().Trim().Length == 0)
		            {
		                MessageBox.Show("ip地址不能为空", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
		                btnDownload.Enabled = true;
		                return;
		            }
                    scaless.Id = newrow["id"].ToString();
                    scaless.Ip = newrow["ip"].ToString();
                    scaless.Name = newrow["name"].ToString();
                    scaless.Port = newrow["port"].ToString();
		            scaless.Describe = newrow["describe"].ToString();

                    scales.Add(scaless);
		        }
		        try
		        {
                    var para = new Parameter()
                    {
                        FontSize = cbbfontSize.Text.Substring(0, cbbfontSize.Text.IndexOf(":")),
                        WeighingUnit = cbbWeighingUnit.Text.Substring(0, cbbWeighingUnit.Text.IndexOf(":")),
                    };
		            string temp;
		            // Any message returned through temp is shown to the user, even when no
		            // exception is thrown.
		            scale.Download(scales, _items, para, out temp);
                    if (!string.IsNullOrWhiteSpace(temp))
                        MessageBox.Show(temp, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
		        }
		        catch (Exception err)
		        {
		            GLog.WriteLog(_scaleName, err.Message);
                    // When the failing method is ToInt32, the error is reported as a bad item
                    // number instead of the raw exception message.
                    if(err.TargetSite.Name == "ToInt32")
                        MessageBox.Show("请检查货号", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                    else
                        MessageBox.Show(err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                }
		        btnDownload.Enabled = true;
		    }
		}

        private void BtnDownload_Click(object sender, EventArgs e)
        {
            lblLoading.Visible = true;
            lblLoading.BringToFront();
            if (!backgroundWorker1.IsBusy)
            {
                // The argument 1000 is passed to the worker, but DoWork does not read it.
                backgroundWorker1.RunWorkerAsync(1000);
            }
            // The loop keeps the form responsive and ends only when the worker finishes. The
            // overlay therefore stays visible for the whole download.
            while (backgroundWorker1.IsBusy)
            {
                Application.DoEvents();
            }
            lblLoading.Visible = false;
            lblLoading.SendToBack();
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // RunDownLoad reads the grid and shows message boxes, so it runs on the form's thread
            // (Mono's Windows Forms can't draw from two threads); the click handler's DoEvents runs it.
            Invoke(new Action(RunDownLoad));
        }


        /// <summary>
        /// 选择项发生变化事件
        /// </summary>
        public void combox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The full item text, such as "7: 500g", is stored under the barcode-scales menu,
            // matching the default format that Load reads back.
            _sysParms.SetSysParm(Menus.BarcodeScales, "bs_WeightUnit", cbbWeighingUnit.Text.Trim());
        }

    }
}
