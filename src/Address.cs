namespace 密码管理器
{
    /// <summary>
    /// 密码类别，由 AccessUnit.ReadToAddress 从 addressName_tb 读出
    /// </summary>
    public class Address
    {
        /// <summary>
        /// 类别名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 类别id
        /// </summary>
        public string Id { get; set; }
    }
}
