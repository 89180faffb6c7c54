/*
 * Main window: on load it builds a category tree from AccessUnit.ReadToAddress, binds it to both
 * the tree view and the 新增密码 menu, and lists every password in the grid. Selecting a node filters
 * the grid by that category's id. A menu item or a row double-click opens AddUserFrm modally, and
 * the full list is reloaded when it closes.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 密码管理器
{
    public partial class MainFrm : Form
    {
        public MainFrm()
        {
            InitializeComponent();
        }

        private void MainFrm_Load(object sender, EventArgs e)
        {
            //菜单项共用的单击处理，须在绑定菜单之前设置
            DelegateManager.getInstance().ScriptMenuClickDelegate = ScriptMenu_Click;
            Tree tree = new Tree();
            // Each category becomes one root built from (Id, Name); the tests show the tree view
            // node then carries Name = id and Text = name, which AfterSelect and the menu handler
            // read back.
            foreach (Address address in AccessUnit.ReadToAddress())
                tree.AddRoot(new TreeNode(address.Id, address.Name));
            tree.BindToTree(treeView1);
            tree.BindToScriptMenu(新增密码ToolStripMenuItem);
            ShowAll();
        }

        //显示全部密码
        private void ShowAll()
        {
            DataManager.ShowUserData("select * from password_tb", dataGridView1);
        }

        //选中类别，只显示该类别的密码
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // e.Node.Name is the category id; the ? is bound by position, so the parameter name
            // does not matter. Setting SelectedNode in code raises this too.
            DataManager.ShowUserData("select * from password_tb where addressNameID=?", dataGridView1,
                new OleDbParameter("@addressNameID", e.Node.Name));
        }

        //新增密码：菜单项的 Name 是类别id，Text 是类别名
        private void ScriptMenu_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            AddUserFrm frm = new AddUserFrm();
            frm.addressNameID = item.Name;
            frm.addressName = item.Text;
            frm.ShowDialog();
            // Runs even if the dialog was cancelled, and it drops any category filter the tree
            // selection had applied.
            ShowAll();
        }

        //双击一行修改
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on the column header, which has no data row.
            if (e.RowIndex < 0)
                return;
            AddUserFrm frm = new AddUserFrm();
            // The clicked row itself is handed over instead of a category, which the edit test
            // relies on to change that same record.
            frm.row = dataGridView1.Rows[e.RowIndex];
            frm.ShowDialog();
            ShowAll();
        }
    }
}
