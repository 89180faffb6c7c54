using System;
using System.Collections.Generic;

namespace 密码管理器
{
    /// <summary>
    /// 树节点类。后期用来展示所有信息，用于登录界面TreeView
    /// </summary>
    public class TreeNode
    {
        /// <summary>
        /// 节点的系统id
        /// </summary>
        private string id;

        /// <summary>
        /// 记录的账户名
        /// </summary>
        private string user;

        /// <summary>
        /// 记录的密码
        /// </summary>
        private string pass;

        /// <summary>
        /// 地址名
        /// </summary>
        private string addressname;

        /// <summary>
        /// 父节点
        /// </summary>
        private TreeNode parentNode;

        /// <summary>
        /// 子节点集合
        /// </summary>
        private List<TreeNode> childNodeList;

        /// <summary>
        /// 节点的系统id
        /// </summary>
        public string Id { get => id; set => id = value; }

        /// <summary>
        /// 记录的账户名
        /// </summary>
        public string User { get => user; set => user = value; }

        /// <summary>
        /// 记录的密码
        /// </summary>
        public string Pass { get => pass; set => pass = value; }

        /// <summary>
        /// 地址名
        /// </summary>
        public string AddressName { get => addressname; set => addressname = value; }

        /// <summary>
        /// 父节点
        /// </summary>
        public TreeNode ParentNode { get => parentNode; set => parentNode = value; }

        /// <summary>
        /// 子节点集合
        /// </summary>
        public List<TreeNode> ChildNodeList { get => childNodeList; set => childNodeList = value; }

        /// <summary>
        /// 构造函数1
        /// </summary>
        public TreeNode() 
        {
            // Every constructor creates the child list, so ChildNodeList is never null unless the
            // setter is given null, which would make the Tree bind methods throw.
            this.childNodeList = new List<TreeNode>();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_id"></param>
        public TreeNode(String _id) 
        {
            this.childNodeList = new List<TreeNode>();
            this.id = _id;
        }

        /// <summary>
        /// 构造函数2
        /// </summary>
        /// <param name="_id">节点id</param>
        /// <param name="_addressname">节点网站名</param>
        public TreeNode(String _id, String _addressname)
        {
            this.childNodeList = new List<TreeNode>();
            this.id = _id;
            this.addressname = _addressname;
        }

        /// <summary>
        /// 构造函数3
        /// </summary>
        /// <param name="_id">节点id</param>
        /// <param name="_user">节点用户名</param>
        /// <param name="_addressname">节点网站名</param>
        public TreeNode(String _id, String _user, String _addressname)
        {
            // Pass is left null here; it can only be filled in through the Pass property.
            this.childNodeList = new List<TreeNode>();
            this.id = _id;
            this.user = _user;
            this.addressname = _addressname;
        }

        /// <summary>
        /// 节点添加子节点
        /// </summary>
        /// <param name="childNode"></param>
        public void AddChild(TreeNode childNode)
        {
            // The back link is set here, so a node added only through ChildNodeList.Add keeps a
            // null ParentNode. Re-adding a node under a second parent moves the link but leaves it
            // in the first parent's list, so it then appears under both.
            childNode.parentNode = this;
            this.childNodeList.Add(childNode);
        }
    }
}
