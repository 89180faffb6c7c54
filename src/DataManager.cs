/*
 * Holds the shared encryption key and the login credentials, and turns encrypted rows into a
 * plaintext table for a DataGridView. ShowUserData runs the given query through AccessUnit and
 * binds the decrypted copy. The copy's column names are the ones AddUserFrm reads back from the
 * grid row.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace 密码管理器
{
    public class DataManager
    {
        public static string desStr = "mimaguan";
        /// <summary>
        /// Set before IsLogin runs; IsLogin encrypts these and compares them with user_tb.
        /// </summary>
        public static string user = "";
        public static string pass = "";
        public static void ShowUserData(string sql, DataGridView dataview, params OleDbParameter[] parameters)
        {
            // A failed query returns null, and BuildTable then throws on data.Rows, since nothing
            // here catches it.
            dataview.DataSource = BuildTable(AccessUnit.ExecuteSqlDataTable(sql, parameters));
        }
        private static DataTable BuildTable(DataTable data)
        {
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("id"));
            table.Columns.Add(new DataColumn("addressNameID"));
            table.Columns.Add(new DataColumn("address"));
            table.Columns.Add(new DataColumn("user"));
            table.Columns.Add(new DataColumn("pass"));
            table.Columns.Add(new DataColumn("mail"));
            table.Columns.Add(new DataColumn("phone"));
            table.Columns.Add(new DataColumn("question"));
            table.Columns.Add(new DataColumn("answer"));
            table.Columns.Add(new DataColumn("regdate"));
            table.Columns.Add(new DataColumn("beizhu"));
            // Each source row is copied by column name, so the query must return all eleven
            // columns. The id, addressNameID and regdate values are copied as text and the rest
            // are decrypted. A field that fails to decrypt becomes an empty string.
            for (int i = 0; i < data.Rows.Count; i++)
            {
                DataRow row = table.NewRow();
                row["id"] = data.Rows[i]["id"].ToString();
                row["addressNameID"] = data.Rows[i]["addressNameID"].ToString();
                row["address"] = DES.DesJieMi(data.Rows[i]["address"].ToString(), desStr);
                row["user"] = DES.DesJieMi(data.Rows[i]["user"].ToString(), desStr);
                row["pass"] = DES.DesJieMi(data.Rows[i]["pass"].ToString(), desStr);
                row["mail"] = DES.DesJieMi(data.Rows[i]["mail"].ToString(), desStr);
                row["phone"] = DES.DesJieMi(data.Rows[i]["phone"].ToString(), desStr);
                row["question"] = DES.DesJieMi(data.Rows[i]["question"].ToString(), desStr);
                row["answer"] = DES.DesJieMi(data.Rows[i]["answer"].ToString(), desStr);
                row["regdate"] = data.Rows[i]["regdate"].ToString();
                row["beizhu"] = DES.DesJieMi(data.Rows[i]["beizhu"].ToString(), desStr);
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
