/*
 * Fills a WinForms TreeView from a DataTable, either as one flat level under a named root or as a
 * nested hierarchy built from a parent-number column. The fill methods store the table and column
 * names in static fields that SetNodeMultiLevel then reads, so those fields are shared by all
 * callers and replaced on each fill. Every data node gets its number in Tag, image 1, selected
 * image 2, and text from NewTreeNode, which adds the number in brackets when DispalyNo is true.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace EVMETOR.ElectronicScale
{
    public class TreeControl
    {
        public TreeControl() { }

        //是否显示编号
        public static bool DispalyNo { get; set; }

        /// <summary>
        /// 节点类
        /// </summary>
        public class NodeContent
        {
            public TreeNode CurNode;//当前节点

            public NodeContent ParentNC;//--上级Cnt
            public string ColumNo = string.Empty;//--当前节点类别号
            public string ColumName = string.Empty;//--当前节点名称
        }
        /// <summary>
        /// 节点初始化
        /// </summary>
        /// <param name="tvw"></param>
        public static void NewRoot(TreeView tvw)
        {
            // A placeholder root with an empty-string Tag and image 0, unlike data nodes, which
            // use images 1 and 2.
            TreeNode newNode = new TreeNode("根节点");
            newNode.Tag ="";
            newNode.ImageIndex=0;
            newNode.SelectedImageIndex=0;
            tvw.Nodes.Add(newNode);
        }

        private static string _columNo = string.Empty;
        private static string _columName = string.Empty;
        private static DataTable _dt;
        private static string _ColumParent = string.Empty;

        /// <summary>
        /// 树节点数据填充
        /// </summary>
        /// <param name="tvw"></param>
        /// <param name="dt"></param>
        /// <param name="rootName">树根名称</param>
        public static void TreeNodeFill(TreeView tvw, DataTable dt, string rootName, string ColumNo, string ColumName)
        {
            TreeNode rootNode = new TreeNode();
            _dt = dt;
            _columNo = ColumNo;
            _columName = ColumName;

            rootNode.Text = rootName;
            rootNode.Nodes.Clear();

            // With no rows, the root node is not added to the tree at all.
            if (_dt.Rows.Count > 0)
            {
                string no, name;
                foreach (DataRow dr in _dt.Rows)
                {
                    no = dr[_columNo].ToString().Trim();
                    name = dr[_columName].ToString().Trim();

                    TreeNode cNode = NewTreeNode(no, name); //定义树节点
                    cNode.ImageIndex = 1;
                    cNode.SelectedImageIndex = 2; //选择节点后显示的图形
                    rootNode.Nodes.Add(cNode);
                }

                tvw.Nodes.Add(rootNode);
                tvw.CollapseAll();
                rootNode.Expand();
                tvw.EndUpdate();
            }
        }

        public static void TreeNodeFill(TreeView tvw, DataTable dt, string rootName, string ColumNo, string ColumName, string ColumParent)
        {
            TreeNode rootNode = new TreeNode();
            _dt = dt;
            _columNo = ColumNo;
            _columName = ColumName;
            _ColumParent = ColumParent;

            rootNode.Text = rootName;
            rootNode.Nodes.Clear();

            NodeContent nc = new NodeContent { CurNode = rootNode };

            // Starts from an empty parent number, so top-level rows are those whose parent field
            // is empty or DBNull.
            SetNodeMultiLevel(string.Empty, rootNode);

            tvw.Nodes.Add(rootNode);
            tvw.CollapseAll();
            rootNode.Expand();
            tvw.EndUpdate();
        }

        /// <summary>
        /// Scans every row for each node it expands, picking rows whose trimmed parent equals ClsNo
        /// and recursing with that row's number; for example, rows (01, Fruit, empty) and (0101,
        /// Apple, 01) give Fruit under the root and Apple under Fruit. The match is an exact,
        /// case-sensitive string comparison.
        /// </summary>
        private static void SetNodeMultiLevel(string ClsNo, TreeNode node)
        {
            string no, name, parent;
            object obj;

            //--多级别
            foreach (DataRow dr in _dt.Rows)
            {
                no = dr[_columNo].ToString().Trim();
                name = dr[_columName].ToString().Trim();
                obj = dr[_ColumParent];
                // DBNull.ToString() returns an empty string, so a null parent counts as top level.
                if (string.IsNullOrEmpty(obj.ToString())) parent = string.Empty;
                else parent = obj.ToString().Trim();

                if (parent == ClsNo)
                {
                    TreeNode cNode = NewTreeNode(no, name);
                    cNode.ImageIndex = 1;
                    cNode.SelectedImageIndex = 2;
                    node.Nodes.Add(cNode);

                    SetNodeMultiLevel(no, cNode);
                }
            }
        }

        private static TreeNode NewTreeNode(string itemNo, string itemName)
        {
            TreeNode treeNode;
            // With DispalyNo on, number 01 and name Fruit show as [01]Fruit; otherwise the node
            // shows just Fruit.
            if (DispalyNo) treeNode = new TreeNode("[" + itemNo + "]" + itemName);
            else treeNode = new TreeNode(itemName);
            treeNode.Tag = itemNo;
            return treeNode;
        }
    }
}
