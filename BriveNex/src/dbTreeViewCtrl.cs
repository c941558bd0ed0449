/*
 * WinForms TreeView that turns the rows of a DataView or DataTable into nested nodes. Each
 * configured group level merges rows that share a key into one node, and each row then adds one
 * leaf under its deepest group node. The setup lives in m_Groups and m_Leaf, and BuildTree always
 * rebuilds every node from scratch. While AutoBuildTree is true, every setter and AddGroup
 * triggers a full rebuild, so setting it false, configuring, and then calling BuildTree once
 * avoids repeated work.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BriveNex
{
    /// <summary>
    /// 说明: 按分组字段把 DataView 绑定成多级树的TreeView控件。
    /// 分组按加入的先后逐级嵌套，叶子节点挂在最后一级分组下。
    /// </summary>
    public class dbTreeViewCtrl : TreeView
    {
        private class GroupInfo
        {
            public string GroupName;
            public string GroupByField;
            public string TextField;
            public string ValueField;
            public int ImageIndex;
            public int SelectedImageIndex;
        }

        /// <summary>
        /// List order is nesting depth: the group at index 0 produces the root nodes.
        /// </summary>
        private List<GroupInfo> m_Groups = new List<GroupInfo>();
        /// <summary>
        /// Stays null until SetLeafData is called; without it, BuildTree creates only group nodes.
        /// </summary>
        private GroupInfo m_Leaf;
        private object m_DataSource;
        private bool m_AutoBuildTree = true;

        public dbTreeViewCtrl()
        {
        }

        /// <summary>
        /// 为 true 时，数据源、分组或叶子设置改变后立即重建树
        /// </summary>
        public bool AutoBuildTree
        {
            get { return m_AutoBuildTree; }
            set { m_AutoBuildTree = value; }
        }

        /// <summary>
        /// 数据源（DataView 或 DataTable）
        /// </summary>
        public object DataSource
        {
            get { return m_DataSource; }
            set
            {
                m_DataSource = value;
                if (m_AutoBuildTree)
                    BuildTree();
            }
        }

        /// <summary>
        /// 删除全部分组
        /// </summary>
        public void RemoveAllGroups()
        {
            m_Groups.Clear();
            if (m_AutoBuildTree)
                BuildTree();
        }

        /// <summary>
        /// 设置叶子节点的数据
        /// </summary>
        public void SetLeafData(string groupName, string textField, string valueField, int imageIndex, int selectedImageIndex)
        {
            m_Leaf = new GroupInfo();
            m_Leaf.GroupName = groupName;
            m_Leaf.TextField = textField;
            m_Leaf.ValueField = valueField;
            m_Leaf.ImageIndex = imageIndex;
            m_Leaf.SelectedImageIndex = selectedImageIndex;
            if (m_AutoBuildTree)
                BuildTree();
        }

        /// <summary>
        /// 加入一级分组，按加入的先后嵌套
        /// </summary>
        public void AddGroup(string groupName, string groupByField, string textField, string valueField, int imageIndex, int selectedImageIndex)
        {
            GroupInfo group = new GroupInfo();
            group.GroupName = groupName;
            group.GroupByField = groupByField;
            group.TextField = textField;
            group.ValueField = valueField;
            group.ImageIndex = imageIndex;
            group.SelectedImageIndex = selectedImageIndex;
            m_Groups.Add(group);
            if (m_AutoBuildTree)
                BuildTree();
        }

        /// <summary>
        /// 绑定：重建全部节点，有节点时选中第一个根节点。
        /// 分组字段或叶子值为空的行不生成该级及以下节点。
        /// </summary>
        public void BuildTree()
        {
            // BeginUpdate and EndUpdate suspend repainting so the control redraws once after the
            // rebuild.
            this.BeginUpdate();
            this.Nodes.Clear();
            // A DataView is used as given, with its own filter and sort; a DataTable goes through
            // its DefaultView; any other source type gives an empty tree.
            DataView dv = m_DataSource as DataView;
            if (dv == null && m_DataSource is DataTable)
                dv = ((DataTable)m_DataSource).DefaultView;
            if (dv != null)
            {
                foreach (DataRowView row in dv)
                {
                    // Each row starts at the root collection and descends one level per group.
                    TreeNodeCollection nodes = this.Nodes;
                    bool hasGroup = true;
                    foreach (GroupInfo group in m_Groups)
                    {
                        object key = row[group.GroupByField];
                        // A null or DBNull key ends this row's descent: group nodes already
                        // created at higher levels stay, but no deeper group or leaf is made for
                        // it.
                        if (key == null || key == DBNull.Value)
                        {
                            hasGroup = false;
                            break;
                        }
                        // Example with groups province then city: rows (A,X,1) and (A,Y,2) give
                        // one root A with children X and Y, each holding one leaf. FindNode
                        // compares this key with each node's Value, which NewNode took from the
                        // group's ValueField, so rows merge only where that field holds the same
                        // value as GroupByField.
                        dbTreeNode groupNode = FindNode(nodes, group.GroupName, key.ToString());
                        if (groupNode == null)
                        {
                            groupNode = NewNode(row, group);
                            nodes.Add(groupNode);
                        }
                        nodes = groupNode.Nodes;
                    }
                    if (hasGroup && m_Leaf != null)
                    {
                        // Leaves are never merged, so two rows with the same leaf value give two
                        // leaves.
                        object value = row[m_Leaf.ValueField];
                        if (value != null && value != DBNull.Value)
                            nodes.Add(NewNode(row, m_Leaf));
                    }
                }
            }
            // An empty tree leaves SelectedNode as this method found it.
            if (this.Nodes.Count > 0)
                this.SelectedNode = this.Nodes[0];
            this.EndUpdate();
        }

        private dbTreeNode FindNode(TreeNodeCollection nodes, string groupName, string value)
        {
            // Sibling nodes are scanned one by one, and nodes that are not dbTreeNode are ignored.
            foreach (TreeNode node in nodes)
            {
                dbTreeNode dbNode = node as dbTreeNode;
                if (dbNode != null && dbNode.GroupName == groupName && dbNode.Value.ToString() == value)
                    return dbNode;
            }
            return null;
        }

        private dbTreeNode NewNode(DataRowView row, GroupInfo group)
        {
            dbTreeNode node = new dbTreeNode();
            // A DBNull text shows as an empty string, because DBNull.ToString returns
            // string.Empty; Value keeps the raw object.
            node.Text = row[group.TextField].ToString();
            node.Value = row[group.ValueField];
            node.GroupName = group.GroupName;
            node.ImageIndex = group.ImageIndex;
            node.SelectedImageIndex = group.SelectedImageIndex;
            return node;
        }
    }

    /// <summary>
    /// 说明: dbTreeViewCtrl 的节点，带值和所属分组名
    /// </summary>
    public class dbTreeNode : TreeNode
    {
        /// <summary>
        /// Defaults to an empty string so that FindNode can call Value.ToString on a node that was
        /// built without NewNode.
        /// </summary>
        private object m_Value = string.Empty;
        private string m_GroupName = string.Empty;

        /// <summary>
        /// 节点值
        /// </summary>
        public object Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// 所属分组名
        /// </summary>
        public string GroupName
        {
            get { return m_GroupName; }
            set { m_GroupName = value; }
        }
    }
}
