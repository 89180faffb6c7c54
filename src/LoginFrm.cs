/*
 * Login dialog: the typed user name and password are put into DataManager and checked with
 * AccessUnit.IsLogin. On success the form closes with DialogResult.OK, which Program.Main waits
 * for before it opens the main window.
 */
using System;
using System.Windows.Forms;

namespace 密码管理器
{
    public partial class LoginFrm : Form
    {
        public LoginFrm()
        {
            InitializeComponent();
        }

        //登录
        private void button1_Click(object sender, EventArgs e)
        {
            // Both fields are set before IsLogin is called, and they are not cleared when the
            // check fails.
            DataManager.user = text_user.Text;
            DataManager.pass = text_pass.Text;
            if (AccessUnit.IsLogin())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            // The form stays open after a failed check, so the user can retry.
            MessageBox.Show("用户名或密码错误！");
        }
    }
}
