/*
 * Edits one password entry in two modes chosen by row. When row is null the form inserts a new
 * password_tb record under addressNameID; otherwise Load fills the fields from the grid row and
 * the button updates the record whose id was read into selfID. The caller sets row, or
 * addressNameID and addressName, before the form loads. Stored text fields are trimmed and
 * DES-encrypted with DataManager.desStr, while addressNameID and the date are written as plain
 * text.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace 密码管理器
{
    public partial class AddUserFrm : Form
    {
        /// <summary>
        /// Record id used only by the update statement; it stays "0" in insert mode.
        /// </summary>
        string selfID = "0";
        public string addressNameID;
        public string addressName;
        public DataGridViewRow row = null;

        public AddUserFrm()
        {
            InitializeComponent();
        }

        private void AddUserFrm_Load(object sender, EventArgs e)
        {
            if (row != null)
            {
                // These cell names follow the columns DataManager.BuildTable creates, and
                // BuildTable has already decrypted the values, so they are shown as they are.
                selfID = row.Cells["id"].Value.ToString();
                addressNameID = row.Cells["addressNameID"].Value.ToString();
                addressName = row.Cells["address"].Value.ToString();
                text_user.Text = row.Cells["user"].Value.ToString();
                text_pass.Text = row.Cells["pass"].Value.ToString();
                text_pass2.Text = row.Cells["pass"].Value.ToString();
                text_mail.Text = row.Cells["mail"].Value.ToString();
                text_phone.Text = row.Cells["phone"].Value.ToString();
                text_question.Text = row.Cells["question"].Value.ToString();
                text_answer.Text = row.Cells["answer"].Value.ToString();
                // Any "//" in the stored date text becomes "-" before parsing; text that
                // DateTime.Parse cannot read throws during Load.
                dateTimePicker1.Value = DateTime.Parse(row.Cells["regdate"].Value.ToString().Replace("//", "-"));
                text_beizhu.Text = row.Cells["beizhu"].Value.ToString();
            }
            // In insert mode this shows the category name the caller passed in; the box stays
            // editable, and its current text is what gets saved.
            text_address.Text = addressName;
        }

        //确定
        private void button1_Click(object sender, EventArgs e)
        {
            string text;
            if (text_user.Text == "" || text_pass.Text == "")
            {
                MessageBox.Show("用户名和密码不能为空！");
                return;
            }
            // The two passwords are compared before trimming, so entries that differ only in
            // surrounding spaces are rejected.
            if (text_pass.Text != text_pass2.Text)
            {
                MessageBox.Show("密码输入不同！");
                return;
            }
            if (row == null)
            {
                text = "insert into password_tb(addressNameID,address,[user],pass,mail,question,answer,regDate,phone,beizhu) values(?,?,?,?,?,?,?,?,?,?)";
                // Parameters bind by position, so this list must keep the order of the ten ?
                // markers.
                if (AccessUnit.ExecuteSql(text,
                    new OleDbParameter("@addressNameID", addressNameID ?? ""),
                    new OleDbParameter("@address", DES.DesJiaMi(text_address.Text.Trim(), DataManager.desStr)),
                    new OleDbParameter("@user", DES.DesJiaMi(text_user.Text.Trim(), DataManager.desStr)),
                    new OleDbParameter("@pass", DES.DesJiaMi(text_pass.Text.Trim(), DataManager.desStr)),
                    new OleDbParameter("@mail", DES.DesJiaMi(text_mail.Text.Trim(), DataManager.desStr)),
                    new OleDbParameter("@question", DES.DesJiaMi(text_question.Text.Trim(), DataManager.desStr)),
                    new OleDbParameter("@answer", DES.DesJiaMi(text_answer.Text.Trim(), DataManager.desStr)),
                    new OleDbParameter("@regDate", dateTimePicker1.Value.ToShortDateString()),
                    new OleDbParameter("@phone", DES.DesJiaMi(text_phone.Text.Trim(), DataManager.desStr)),
                    new OleDbParameter("@beizhu", DES.DesJiaMi(text_beizhu.Text.Trim(), DataManager.desStr))) > 0)
                    MessageBox.Show("执行成功！");
                else
                    MessageBox.Show("执行失败！");
                // The form closes whether the write succeeded or not; only the validation checks
                // above keep it open.
                this.Close();
                return;
            }
            text = "update password_tb set addressNameID=?,address=?,[user]=?,pass=?,mail=?,question=?,answer=?,regDate=?,phone=?,beizhu=? where id=?";
            // Same values as the insert, with the id last to match the final ? in the WHERE
            // clause. A count of 0, when no row has that id, is reported as a failure, the same as
            // -1.
            if (AccessUnit.ExecuteSql(text,
                new OleDbParameter("@addressNameID", addressNameID ?? ""),
                new OleDbParameter("@address", DES.DesJiaMi(text_address.Text.Trim(), DataManager.desStr)),
                new OleDbParameter("@user", DES.DesJiaMi(text_user.Text.Trim(), DataManager.desStr)),
                new OleDbParameter("@pass", DES.DesJiaMi(text_pass.Text.Trim(), DataManager.desStr)),
                new OleDbParameter("@mail", DES.DesJiaMi(text_mail.Text.Trim(), DataManager.desStr)),
                new OleDbParameter("@question", DES.DesJiaMi(text_question.Text.Trim(), DataManager.desStr)),
                new OleDbParameter("@answer", DES.DesJiaMi(text_answer.Text.Trim(), DataManager.desStr)),
                new OleDbParameter("@regDate", dateTimePicker1.Value.ToShortDateString()),
                new OleDbParameter("@phone", DES.DesJiaMi(text_phone.Text.Trim(), DataManager.desStr)),
                new OleDbParameter("@beizhu", DES.DesJiaMi(text_beizhu.Text.Trim(), DataManager.desStr)),
                new OleDbParameter("@id", selfID)) > 0)
                MessageBox.Show("执行成功！");
            else
                MessageBox.Show("执行失败！");
            this.Close();
        }
    }
}
