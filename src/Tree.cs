/*
 * Holds the top-level records of a hierarchy and copies them into WinForms controls. BindToTree
 * and BindToScriptMenu walk the roots and pass each one to a recursive helper that repeats the
 * step for its children, so the controls mirror the hierarchy level for level. Each control item
 * shows AddressName and stores Id in Name.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace 密码管理器
{
    /// <summary>
    /// 此类是树形菜单，无论是treeView还是ToolStripmenuItem，数据都是从树结构中提取。
    /// 用于登录界面TreeView，TreeView英文名也是这个
    /// </summary>
    public class Tree
    {
        /// <summary>
        /// 根节点的集合
        /// </summary>
        private List<TreeNode> rootNodeList ;

        /// <summary>
        /// 根节点的集合
        /// </summary>
        public List<TreeNode> RootNodeList { get => rootNodeList; set => rootNodeList = value; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Tree() 
        {
            // Starting with an empty list lets AddRoot and both Bind methods run before any root
            // is added; with no roots they add nothing.
            this.rootNodeList =  new List<TreeNode>();
        }

        /// <summary>
        /// 添加根节点
        /// </summary>
        /// <param name="rootNode"></param>
        public void AddRoot(TreeNode rootNode) 
        {
            // Unlike TreeNode.AddChild this sets no ParentNode, so roots keep a null parent; a
            // node added twice is bound twice.
            this.rootNodeList.Add(rootNode);
        }

        /// <summary>
        /// 绑定到树view型菜单上
        /// </summary>
        /// <param name="tv"></param>
        public void BindToTree(TreeView tv) 
        {
            // The view is not cleared first, so calling this again appends another copy of every
            // node.
            foreach (var item in this.rootNodeList)
            {
                System.Windows.Forms.TreeNode tmpNode = new System.Windows.Forms.TreeNode(item.AddressName);
                // Name is the collection key, so a view node can be matched back to its record Id.
                tmpNode.Name = item.Id;
                tv.Nodes.Add(tmpNode);
                this.BindChild(tmpNode, item);
            }
        }

        /// <summary>
        /// 绑定到录入插入菜单的脚本菜单选项上
        /// </summary>
        /// <param name="toolStripmenuItem"></param>
        public void BindToScriptMenu(ToolStripMenuItem toolStripmenuItem) 
        {
            // Clearing first makes rebinding replace the old items instead of appending.
            toolStripmenuItem.DropDownItems.Clear();
            foreach (var item in this.rootNodeList)
            {
                ToolStripMenuItem tmptoolStripmenuItem = new ToolStripMenuItem(item.AddressName);
                tmptoolStripmenuItem.Name = item.Id;
                // Every item, parents included, gets the same handler; binding Invoke captures the
                // delegate held now, so later changes to ScriptMenuClickDelegate leave built items
                // unchanged.
                tmptoolStripmenuItem.Click += DelegateManager.getInstance().ScriptMenuClickDelegate.Invoke;
                toolStripmenuItem.DropDownItems.Add(tmptoolStripmenuItem);

                this.BindChildToScriptMenu(tmptoolStripmenuItem, item);
            }
        }

        /// <summary>
        /// 迭代绑定到树形菜单上
        /// </summary>
        /// <param name="pNode"></param>
        private void BindChild(System.Windows.Forms.TreeNode pNodeView, TreeNode pNode)
        {
            foreach (var item in pNode.ChildNodeList)
            {
                System.Windows.Forms.TreeNode tmpNode = new System.Windows.Forms.TreeNode(item.AddressName);
                tmpNode.Name = item.Id;
                pNodeView.Nodes.Add(tmpNode);
                this.BindChild(tmpNode, item);
            }
        }

        /// <summary>
        /// 迭代绑定到录入插入菜单的脚本菜单选项上
        /// </summary>
        /// <param name="toolStripmenuItem"></param>
        /// <param name="pNode"></param>
        private void BindChildToScriptMenu(ToolStripMenuItem toolStripmenuItem, TreeNode pNode) 
        {
            foreach (var item in pNode.ChildNodeList)
            {
                ToolStripMenuItem tmptoolStripmenuItem = new ToolStripMenuItem(item.AddressName);
                tmptoolStripmenuItem.Name = item.Id;
                tmptoolStripmenuItem.Click += DelegateManager.getInstance().ScriptMenuClickDelegate.Invoke;
                toolStripmenuItem.DropDownItems.Add(tmptoolStripmenuItem);

                // Recursion depth equals hierarchy depth.
                this.BindChildToScriptMenu(tmptoolStripmenuItem, item);
            }
        }
    }
}
