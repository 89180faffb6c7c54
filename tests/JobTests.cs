/*
 * UI tests drive the real forms against a fresh SQLite PassWord.mdb built from PassWord.sql. Modal
 * dialogs block the calling code, so Answer polls Application.OpenForms with a WinForms timer and
 * fills and submits each new modal form from inside its message loop. Helpers read the grid by
 * column name, read stored rows through AccessUnit without decryption, and check by reflection
 * that AccessUnit's static connection was closed. Because the database is shared by all tests,
 * each test uses its own user names.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// AccessUnit 只有一个静态连接，Mono 的 WinForms 也只要一个界面线程：测试依次运行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 密码管理器.Tests
{
    public class JobTests
    {
        static JobTests()
        {
            // 每次运行都由 PassWord.sql 生成新的 PassWord.mdb，程序在当前目录里找它
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The old file is deleted so sqlite3 runs the script against an empty database;
            // WaitForExit makes sure the file exists before the first test opens it.
            File.Delete("PassWord.mdb");
            Process.Start("sqlite3", "PassWord.mdb \".read PassWord.sql\"").WaitForExit();
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants; [0] throws when no control has that name, so a renamed
            // designer control fails here.
            return (T)parent.Controls.Find(name, true)[0];
        }

        static void Fill(Form form, params string[] namesAndTexts)
        {
            // Arguments come in name/text pairs: ("text_user", "a", "text_pass", "b") sets two
            // boxes at i = 0 and i = 2.
            for (int i = 0; i < namesAndTexts.Length; i += 2)
                Find<TextBox>(form, namesAndTexts[i]).Text = namesAndTexts[i + 1];
        }

        // 运行 action；其间弹出的登录或新增窗口交给 fill 填写，再点 button1，仍开着就关掉；消息框直接关掉
        static void Answer(Action<Form> fill, Action action)
        {
            // Remembers handled forms so each modal form is answered once, although the timer
            // ticks every 100 ms while it stays open.
            ArrayList seen = new ArrayList();
            // A WinForms timer ticks on the UI thread, so it still fires inside the nested message
            // loop of ShowDialog while action is blocked.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Iterates over a copy because closing forms changes OpenForms during the loop.
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!f.Modal || seen.Contains(f))
                        continue;
                    seen.Add(f);
                    // Queued to run after the tick handler returns, inside the dialog's own
                    // message loop.
                    f.BeginInvoke((Action)(() =>
                    {
                        if (f is LoginFrm || f is AddUserFrm)
                        {
                            fill(f);
                            Find<Button>(f, "button1").PerformClick();
                        }
                        // A successful button1 has already closed the form; a form kept open by
                        // failed validation is closed here so ShowDialog returns and the test goes
                        // on.
                        if (f.Visible)
                            f.Close();
                    }));
                }
            };
            timer.Start();
            // The timer is disposed even when action throws, so it cannot answer dialogs of later
            // tests.
            try { action(); }
            finally { timer.Dispose(); }
        }

        static DialogResult LogIn(string user, string pass)
        {
            DialogResult result = DialogResult.None;
            // A wrong password leaves the form open, so Answer closes it and the result is not OK.
            Answer(f => Fill(f, "text_user", user, "text_pass", pass), () => result = new LoginFrm().ShowDialog());
            return result;
        }

        static MainFrm OpenMain()
        {
            MainFrm frm = new MainFrm();
            // Shown non-modally so the test can keep using it; Load builds the tree, the menu and
            // the grid on Show.
            frm.Show();
            return frm;
        }

        static ToolStripMenuItem AddMenu(MainFrm frm)
        {
            // Item 0 is the 新增密码 menu; its drop-down items are the categories added in
            // MainFrm_Load.
            return (ToolStripMenuItem)frm.MainMenuStrip.Items[0];
        }

        // 从新增密码菜单的第 category 项新增一条
        static void AddFromMenu(MainFrm frm, int category, params string[] namesAndTexts)
        {
            // category is a 0-based menu index: 2 selects 银行卡, whose id is "3".
            Answer(f => Fill(f, namesAndTexts), () => AddMenu(frm).DropDownItems[category].PerformClick());
        }

        static DataGridViewRow[] Rows(MainFrm frm)
        {
            return Find<DataGridView>(frm, "dataGridView1").Rows.Cast<DataGridViewRow>().ToArray();
        }

        static DataGridViewRow RowOf(MainFrm frm, string user)
        {
            // Returns null when absent and throws if two rows share the user name.
            return Rows(frm).SingleOrDefault(r => (string)r.Cells["user"].Value == user);
        }

        // 库里存的行，未解密
        static DataRow[] Stored()
        {
            return AccessUnit.ExecuteSqlDataTable("select * from password_tb").Rows.Cast<DataRow>().ToArray();
        }

        // AccessUnit 最后打开的连接已关上，库文件不再被占用
        static bool ConnectionClosed()
        {
            // Reaches AccessUnit's private static conn and the stub's internal SqliteConnection,
            // so this only works with the SQLite stub.
            object conn = typeof(AccessUnit).GetField("conn", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            object sqlite = conn.GetType().GetField("sqlite", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(conn);
            return ((System.Data.Common.DbConnection)sqlite).State == ConnectionState.Closed;
        }

        [Fact]
        public void LogIn_AcceptsSeededUser_RefusesWrongPassword()
        {
            // admin / 123456 is the seeded account.
            Assert.Equal(DialogResult.OK, LogIn("admin", "123456"));
            Assert.True(ConnectionClosed());
            Assert.NotEqual(DialogResult.OK, LogIn("admin", "12345"));
        }

        [Fact]
        public void MainWindow_TreeAndAddMenuHoldSeededCategories()
        {
            using (MainFrm frm = OpenMain())
            {
                string[] seeded = { "网站", "邮箱", "银行卡", "游戏" };
                TreeView tree = Find<TreeView>(frm, "treeView1");
                Assert.Equal(seeded, tree.Nodes.Cast<System.Windows.Forms.TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "1", "2", "3", "4" }, tree.Nodes.Cast<System.Windows.Forms.TreeNode>().Select(n => n.Name));
                Assert.Equal(seeded, AddMenu(frm).DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                // Called directly to check that reading categories also closes the connection.
                AccessUnit.ReadToAddress();
                Assert.True(ConnectionClosed());
            }
        }

        [Fact]
        public void List_ShowsDecryptedEntries_CategoryShowsOnlyItsOwn()
        {
            using (MainFrm frm = OpenMain())
            {
                AddFromMenu(frm, 2, "text_user", "list-bank", "text_pass", "p1", "text_pass2", "p1", "text_phone", "13800000000");
                AddFromMenu(frm, 3, "text_user", "list-game", "text_pass", "p2", "text_pass2", "p2");
                DataGridViewRow bank = RowOf(frm, "list-bank");
                // The grid shows the decrypted password "p1" and the category name next to its id.
                Assert.Equal(new[] { "3", "银行卡", "p1", "13800000000" },
                    new[] { "addressNameID", "address", "pass", "phone" }.Select(c => (string)bank.Cells[c].Value));
                Assert.NotNull(RowOf(frm, "list-game"));

                TreeView tree = Find<TreeView>(frm, "treeView1");
                // Selecting the third node raises AfterSelect, which filters the grid to id "3".
                tree.SelectedNode = tree.Nodes[2];
                Assert.NotNull(RowOf(frm, "list-bank"));
                Assert.Null(RowOf(frm, "list-game"));
                // Rows added to other categories by earlier tests must be hidden as well.
                Assert.All(Rows(frm), r => Assert.Equal("3", r.Cells["addressNameID"].Value));
            }
        }

        [Fact]
        public void Add_StoresEncryptedRow_RefusesEmptyUserOrMismatchedPassword()
        {
            using (MainFrm frm = OpenMain())
            {
                int stored = Stored().Length;
                AddFromMenu(frm, 1, "text_user", "", "text_pass", "p", "text_pass2", "p");
                AddFromMenu(frm, 1, "text_user", "add-bad", "text_pass", "p", "text_pass2", "q");
                // An empty user name and a mismatched confirmation both add nothing.
                Assert.Equal(stored, Stored().Length);

                AddFromMenu(frm, 1, "text_user", "add-mail", "text_pass", "secret", "text_pass2", "secret", "text_mail", "a@b.cn");
                DataGridViewRow row = RowOf(frm, "add-mail");
                Assert.Equal(new[] { "2", "邮箱", "secret", "a@b.cn" },
                    new[] { "addressNameID", "address", "pass", "mail" }.Select(c => (string)row.Cells[c].Value));
                // ToString lets the stored id be compared with the grid's string cell.
                DataRow added = Stored().Single(r => r["id"].ToString() == (string)row.Cells["id"].Value);
                // Both user and password are stored as DES output with DataManager.desStr, so the
                // grid's plain values were decrypted.
                Assert.Equal(DES.DesJiaMi("add-mail", DataManager.desStr), added["user"]);
                Assert.Equal(DES.DesJiaMi("secret", DataManager.desStr), added["pass"]);
            }
        }

        [Fact]
        public void Edit_DoubleClickedRowChangesThatRow()
        {
            using (MainFrm frm = OpenMain())
            {
                AddFromMenu(frm, 0, "text_user", "edit-old", "text_pass", "p", "text_pass2", "p");
                int count = Rows(frm).Length;
                DataGridViewRow row = RowOf(frm, "edit-old");
                string id = (string)row.Cells["id"].Value;
                DataGridView grid = Find<DataGridView>(frm, "dataGridView1");
                // OnCellDoubleClick is protected; invoking it raises CellDoubleClick for column 0
                // of the row as a real double-click would.
                MethodInfo doubleClick = typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
                Answer(f => Fill(f, "text_user", "edit-new", "text_pass", "q", "text_pass2", "q"),
                    () => doubleClick.Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) }));

                Assert.Null(RowOf(frm, "edit-old"));
                DataGridViewRow edited = RowOf(frm, "edit-new");
                // The same id and an unchanged row count show the record was updated in place, not
                // deleted and re-added.
                Assert.Equal(new[] { id, "1", "网站", "q" },
                    new[] { "id", "addressNameID", "address", "pass" }.Select(c => (string)edited.Cells[c].Value));
                Assert.Equal(count, Rows(frm).Length);
            }
        }
    }
}
