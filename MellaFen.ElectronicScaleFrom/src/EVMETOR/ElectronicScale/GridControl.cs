/*
 * Turns a list of DataColumnParm objects into DataGridView columns. SetDataGridViewColumns clears
 * the grid, and then for each entry, in list order, ResetColumns adds a combo-box, check-box or
 * text-box column chosen by ColumnCtl. Each column carries its DataColumnParm in Tag, and
 * GetAlignment maps the alignment setting for text-box columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EVMETOR.ElectronicScale
{
    public class GridControl
    {
        public static void SetDataGridViewColumns(DataGridView grid, List<object> ListColumn, string frmId, int tableId)
        {
            // A null or empty list raises ArgumentNullException before the grid is touched, so the
            // existing columns stay.
            if (ListColumn == null || !(ListColumn.Count > 0)) throw new ArgumentNullException("还没有初始化列表！");
            grid.Columns.Clear();
            // Turned off so that binding a DataSource later does not add a column for every data
            // field besides the ones defined here.
            grid.AutoGenerateColumns = false;
            // Each element is cast to DataColumnParm; any other object type in the list throws
            // InvalidCastException after the earlier columns were already added.
            foreach (DataColumnParm li in ListColumn)
            {
                ResetColumns(grid, li);
            }
        }
        /// <summary>
        /// 根据参数，重新定义栏位。
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="li"></param>
        private static void ResetColumns(DataGridView grid, DataColumnParm li)
        {
            if (li.ColumnCtl == ColumnControl.CombBox)  //项目类别专用
            {
                DataGridViewComboBoxColumn cmb = new DataGridViewComboBoxColumn()
                {
                    Name = li.ColumnName,
                    DataPropertyName = li.ColumnName,
                    HeaderText = li.HeadText,
                    Visible = li.IsVisiable,
                    ReadOnly = li.IsReadonly,
                    Width = li.Width,
                    ValueMember = li.ColumnName
                };
                // DataPropertyName is replaced by the first lookup-table column's name, so the
                // cell binds to that field of the grid's data, while the drop-down shows the
                // second column and matches values on the field named ColumnName; for example, a
                // table with columns Code and Name binds the cell to Code and shows Name.
                cmb.DataPropertyName = li.DtData.Columns[0].ColumnName;
                cmb.DisplayMember = li.DtData.Columns[1].ColumnName;
                cmb.DataSource = li.DtData;
                // Nothing draws the cell without a drop-down button while it is not being edited.
                cmb.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                cmb.Tag = li;
                grid.Columns.Add(cmb);
            }
            else if (li.ColumnCtl == ColumnControl.CheckBox) //项目状态专用
            {
                // Cell values are the strings "1" and "0", so the bound field should hold those
                // strings rather than booleans.
                var chk = new DataGridViewCheckBoxColumn()
                {
                    Name = li.ColumnName,
                    DataPropertyName = li.ColumnName,
                    HeaderText = li.HeadText,
                    Visible = li.IsVisiable,
                    ReadOnly = li.IsReadonly,
                    Width = li.Width,
                    ValueType = typeof(string),
                    TrueValue = "1",
                    FalseValue = "0",
                    Tag = li
                };
                grid.Columns.Add(chk);
            }
            else
            {
                DataGridViewTextBoxColumn txtColumn = new DataGridViewTextBoxColumn()
                {
                    HeaderText = li.HeadText,
                    Name = li.ColumnName,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    DataPropertyName = li.ColumnName,
                    ReadOnly = li.IsReadonly,
                    Width = li.Width
                };
                // Text-box columns are the only kind that apply Direction and GlobalFormatString.
                txtColumn.DefaultCellStyle.Alignment = GetAlignment(li.Direction);
                txtColumn.Tag = li;
                txtColumn.Visible = li.IsVisiable;
                txtColumn.DefaultCellStyle.Format = li.GlobalFormatString;
                grid.Columns.Add(txtColumn);
            }
        }
        private static DataGridViewContentAlignment GetAlignment(AlignmentMethod direction)
        {
            // Right and Center map to their middle variants; Left and any other value fall through
            // to MiddleLeft.
            if (direction == AlignmentMethod.Right)
            { return DataGridViewContentAlignment.MiddleRight; }
            else if (direction == AlignmentMethod.Center)
            { return DataGridViewContentAlignment.MiddleCenter; }
            else
            { return DataGridViewContentAlignment.MiddleLeft; }
        }
    }
}
