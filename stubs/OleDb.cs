// 替身：Jet OLE DB 提供程序（Microsoft.Jet.OLEDB.4.0）的替身，不是它本身。
// 这台机器上没有 Jet，Mono 的 System.Data.OleDb 也连不上它，所以这里只写 AccessUnit 调用到的成员，
// 把工作交给 SQLite（Mono.Data.Sqlite）：连接串里的 Data Source 就是 SQLite 数据库文件，文件不存在时报错，和 Jet 一样；
// 和 OLE DB 一样，参数按 ? 的位置绑定，参数名不起作用。
// 连接串里的 Jet 数据库密码（Jet OleDb:DataBase Password）不被保存，也不被检查：SQLite 文件没有密码。
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal readonly SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            // Only Data Source is read from the connection string; Provider and other keywords are
            // ignored here, whereas the real OleDbConnection passes them to the named OLE DB
            // provider.
            sqlite = new SqliteConnection("Data Source=" + builder["Data Source"] + ";FailIfMissing=True");
        }

        public void Open()
        {
            sqlite.Open();
        }

        public void Close()
        {
            sqlite.Close();
        }
    }

    public class OleDbParameter
    {
        internal readonly object value;

        public OleDbParameter(string name, object value)
        {
            this.value = value;
        }
    }

    public class OleDbCommand
    {
        private readonly string sql;
        private readonly OleDbConnection connection;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            this.sql = sql;
            this.connection = connection;
        }

        /// <summary>
        /// A plain List, unlike the real OleDbParameterCollection, so only Add of a ready
        /// OleDbParameter works; AddWithValue and lookup by name are not there.
        /// </summary>
        public List<OleDbParameter> Parameters { get; } = new List<OleDbParameter>();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite()) return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = ToSqlite()) return cmd.ExecuteScalar();
        }

        internal SqliteCommand ToSqlite()
        {
            SqliteCommand cmd = new SqliteCommand(sql, connection.sqlite);
            foreach (OleDbParameter parameter in Parameters)
                cmd.Parameters.Add(new SqliteParameter((string)null, parameter.value));
            return cmd;
        }
    }

    public class OleDbDataAdapter
    {
        public OleDbDataAdapter(string sql, OleDbConnection connection)
        {
            SelectCommand = new OleDbCommand(sql, connection);
        }

        public OleDbCommand SelectCommand { get; }

        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand cmd = SelectCommand.ToSqlite()) return new SqliteDataAdapter(cmd).Fill(dataTable);
        }
    }
}
