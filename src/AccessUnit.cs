/*
 * Wraps OLE DB access to the database named in conStr. Each public method builds a fresh
 * connection, stores it in the shared static conn, opens it, runs one command and closes it before
 * returning. Failures are swallowed and reported through the return value: -1 for writes and null
 * for scalar and table reads. Callers must therefore check those values instead of catching
 * exceptions. ReadToAddress and IsLogin sit on top of the table query, and IsLogin checks the
 * DES-encrypted credentials held in DataManager.
 */
using System;
using System.Collections.Generic;

namespace 密码管理器
{
    class AccessUnit
    {
        static string conStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=PassWord.mdb;Jet OleDb:DataBase Password=YOUR_DATABASE_PASSWORD";
        /// <summary>
        /// Every method below reassigns this field, so it only holds the connection of the most
        /// recent call, and the catch blocks close whatever it holds at that moment.
        /// </summary>
        private static System.Data.OleDb.OleDbConnection conn;
        //产生连接对象
        private static System.Data.OleDb.OleDbConnection Connection()
        {
            return new System.Data.OleDb.OleDbConnection(conStr);
        }
        /// <summary>
        /// SQL写入 修改 删除 执行成功返回行数
        /// </summary>
        /// <param name="sql"></param>
        /// <returns>返回影响行数，失败返回-1</returns>
        public static int ExecuteSql(string sql)
        {
            // Starts at -1 so a failed open or command yields -1. A success returns
            // ExecuteNonQuery's count, which can be 0 when no row matched.
            int count = -1;
            try
            {
                conn = Connection();
                conn.Open();
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sql, conn);
                count = cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception)
            {
                count = -1;
                conn.Close();
            }
            return count;
        }

        /// <summary>
        /// 带参数的SQL写入 修改 删除 执行成功返回行数
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="parameters"></param>
        /// <returns>返回影响行数，失败返回-1</returns>
        public static int ExecuteSql(string sql, params System.Data.OleDb.OleDbParameter[] parameters)
        {
            int count = -1;
            try
            {
                conn = Connection();
                conn.Open();
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sql, conn);
                // OLE DB binds parameters by position to the ? markers, not by name, so the array
                // order must follow the markers in sql.
                cmd.Parameters.AddRange(parameters);
                count = cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception)
            {
                count = -1;
                conn.Close();
            }
            return count;
        }

        /// <summary>
        /// 执行一次SQL语句返回Object对象
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static object ExecuteSQLObject(string sql)
        {
            // ExecuteScalar gives the first column of the first row, or null when there are no
            // rows. A failure also returns null, so the caller cannot tell the two apart.
            object result = null;
            try
            {
                conn = Connection();
                conn.Open();
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sql, conn);
                result = cmd.ExecuteScalar();
                conn.Close();
            }
            catch
            {
                result = null;
                conn.Close();
            }
            return result;
        }

        /// <summary>
        /// 执行查询返回数据集
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static System.Data.DataTable ExecuteSqlDataTable(string sql)
        {
            System.Data.DataTable dt = null;
            try
            {
                conn = Connection();
                conn.Open();
                System.Data.OleDb.OleDbDataAdapter adp = new System.Data.OleDb.OleDbDataAdapter(sql, conn);
                dt = new System.Data.DataTable();
                adp.Fill(dt);
                conn.Close();
                // Returns the filled table here; the later return only runs after the catch, where
                // dt is null.
                return dt;
            }
            catch
            {
                dt = null;
                conn.Close();
            }
            return dt;
        }

        /// <summary>
        /// 执行带参数的查询返回数据集
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static System.Data.DataTable ExecuteSqlDataTable(string sql, params System.Data.OleDb.OleDbParameter[] parameters)
        {
            System.Data.DataTable dt = null;
            try
            {
                conn = Connection();
                conn.Open();
                System.Data.OleDb.OleDbDataAdapter adp = new System.Data.OleDb.OleDbDataAdapter(sql, conn);
                // The adapter constructor builds SelectCommand from sql and conn, and the
                // parameters are attached to it before Fill runs the query.
                adp.SelectCommand.Parameters.AddRange(parameters);
                dt = new System.Data.DataTable();
                adp.Fill(dt);
                conn.Close();
                return dt;
            }
            catch
            {
                dt = null;
                conn.Close();
            }
            return dt;
        }

        public static List<Address> ReadToAddress()
        {
            List<Address> list = null;
            //获取类别信息
            try
            {
                // If the query fails this is null and reading Rows throws, which the catch turns
                // into a null list. An empty table gives an empty list.
                System.Data.DataTable dataTable = ExecuteSqlDataTable("select * from addressName_tb");
                list = new List<Address>();
                Address address = null;
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    address = new Address();
                    address.Name = dataTable.Rows[i]["addressName"].ToString();
                    address.Id = dataTable.Rows[i]["nameID"].ToString();
                    list.Add(address);
                }
                return list;
            }
            catch
            {
                list = null;
                conn.Close();
            }
            return list;
        }

        public static bool IsLogin()
        {
            // The credentials are encrypted with the same fixed key and IV used when they were
            // stored, so equal plaintext gives equal Base64 text and the WHERE clause can match on
            // ciphertext.
            System.Data.DataTable dataTable = ExecuteSqlDataTable("select [user],pass from user_tb where [user]=? and pass=?",
                new System.Data.OleDb.OleDbParameter("@user", DES.DesJiaMi(DataManager.user, DataManager.desStr)),
                new System.Data.OleDb.OleDbParameter("@pass", DES.DesJiaMi(DataManager.pass, DataManager.desStr)));
            if (dataTable == null)
            {
                return false;
            }
            if (dataTable.Rows.Count > 0)
            {
                // The matched row is decrypted and compared again with the plaintext in
                // DataManager; only an exact match of both fields returns true.
                string tempUser = DES.DesJieMi(dataTable.Rows[0]["user"].ToString(), DataManager.desStr);
                string tempPass = DES.DesJieMi(dataTable.Rows[0]["pass"].ToString(), DataManager.desStr);
                if (tempUser == DataManager.user && tempPass == DataManager.pass)
                {
                    return true;
                }
                return false;
            }
            return false;
        }
    }
}
