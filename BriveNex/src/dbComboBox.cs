/*
 * Fills WinForms ComboBox and ListBox controls from DataTables, either as a flat list or as an
 * indented tree. Each row becomes a ListItem, with column 1 as the shown text and column 0 as the
 * value. The list is bound through DataSource, using the ListItem properties Text and Value. For
 * trees, top-level rows are those sharing the first row's cOrder value. Children are then found
 * recursively through cParentId, and a shared per-depth array decides which connector glyphs
 * prefix each child's text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;


namespace BriveNex
{
    /// <summary>
    /// Reached through the lazily created Instance, so the Per_over state below is shared by every
    /// caller of the tree methods.
    /// </summary>
    public class dbComboBox
    {
        #region 单例模式
        private static dbComboBox instance;
        /// <summary>
        /// One slot per tree depth: "1" while the ancestor at that depth still has siblings to
        /// come, "0" once its last sibling is being written; with 100 slots, tree depth must stay
        /// within 100 levels.
        /// </summary>
        private string[] Per_over = new string[100];

        public static dbComboBox Instance
        {
            get
            {
                // Created on first access and reused afterwards.
                if (instance == null)
                {
                    instance = new dbComboBox();
                }
                return instance;
            }
        }
        #endregion

        /// <summary>
        /// 加载数据到下拉框
        /// </summary>
        /// <param name="drpItGroup">ComboBox控件实例</param>
        /// <param name="dt">需加载的数据</param>
        /// <param name="pid">显示的默认值，请选择、全部等</param>
        public void DropDownListAdd(ComboBox drpItGroup, DataTable dt, string pid)
        {
            List<ListItem> items = new List<ListItem>();
            // When pid is non-empty, a placeholder such as a "please select" text is put first
            // with value "0".
            if (pid != "")
            {
                items.Add(new ListItem(pid,"0"));
            }

            if (dt.Rows.Count > 0)
            {
                for (int i=0;i<dt.Rows.Count;i++)
                {
                     // Column positions matter, not names: column 0 is the value and column 1 is
                     // the display text.
                     items.Add(new ListItem(dt.Rows[i][1].ToString(), dt.Rows[i][0].ToString()));
                }
            }
            drpItGroup.DisplayMember = "Text";
            drpItGroup.ValueMember = "Value";
            // The control binds to this new list, so later changes to items are not tracked by the
            // control.
            drpItGroup.DataSource = items;
        }

        /// <summary>
        /// Binds a caller-built list as is, with no placeholder added.
        /// </summary>
        public void DropDownListAdd(ComboBox drpItGroup, List<ListItem> items)
        {
            drpItGroup.DisplayMember = "Text";
            drpItGroup.ValueMember = "Value"; 
            drpItGroup.DataSource = items;
        }

        /// <summary>
        /// Same as the ComboBox version, but targets a ListBox.
        /// </summary>
        public void ListBoxListAdd(ListBox drpItGroup, DataTable dt, string pid)
        {
            List<ListItem> items = new List<ListItem>();
            if (pid != "")
            {
                items.Add(new ListItem(pid, "0"));
            }

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    items.Add(new ListItem(dt.Rows[i][1].ToString(), dt.Rows[i][0].ToString()));
                }
            }
            drpItGroup.DisplayMember = "Text";
            drpItGroup.ValueMember = "Value";
            drpItGroup.DataSource = items;
        }

        #region 树型加载数据到下拉框

        /// <summary>
        /// 加载数据到下拉框
        /// </summary>
        /// <param name="drpItGroup">ComboBox控件实例</param>
        /// <param name="dt">需加载的数据</param>
        /// <param name="pid">显示的默认值，请选择、全部等</param>
        public void DropDownListAddTree(ComboBox drpItGroup, DataTable dt, string pid)
        {
            List<ListItem> items = new List<ListItem>();
            if (pid != "")
            {
                items.Add(new ListItem(pid, "0"));
            }

            if (dt.Rows.Count > 0)
            {
                // Single quotes are doubled to keep the filter expression valid. Only rows whose
                // cOrder equals the first row's cOrder are treated as roots, so the first row's
                // value chooses the root set.
                DataRow[] rows = dt.Select("(" + dt.Columns["cOrder"].ColumnName + "='" + dt.Rows[0]["cOrder"].ToString().Replace("'", "''") + "')");
                for (int i = 0; i < rows.Length; i++)
                {
                    items.Add(new ListItem(rows[i][1].ToString(), rows[i][0].ToString()));
                    // Children of each root start at depth 1, so they get one level of indent.
                    bindDropChildItem(drpItGroup, items, dt, rows[i][0].ToString(), 1);
                }
            }
            drpItGroup.DisplayMember = "Text";  //为ComboBox指定文本属性，也就是你想要显示的部分
            drpItGroup.ValueMember = "Value"; //控制ComboBox的索引规则
            drpItGroup.DataSource = items;
        }

        private void bindDropChildItem(ComboBox drpItGroup, List<ListItem> items, DataTable dt, string id, int length)
        {
            // Id "0" is the placeholder value, so it is never searched for children.
            if (!string.IsNullOrEmpty(id) && !id.Equals("0"))
            {
                DataRow[] Childs = dt.Select(dt.Columns["cParentId"].ColumnName + "='" + id.Replace("'", "''") + "'");
                int flag = 0;
                // Marks this depth as still open, so deeper descendants draw a vertical bar here.
                Per_over[length - 1] = "1";
                for (int j = 0; j < Childs.Length; j++)
                {
                    // The last child closes this depth before recursing, so its descendants draw
                    // blank space instead of a bar at this level.
                    if (j == Childs.Length - 1)
                    {
                        flag = 1;
                        Per_over[length - 1] = "0";
                    }
                    // The prefix is built before recursing, while Per_over still reflects this
                    // child's ancestors.
                    items.Add(new ListItem(SpaceLength(length, flag) + Childs[j][1].ToString(), Childs[j][0].ToString()));
                    bindDropChildItem(drpItGroup, items, dt, Childs[j][0].ToString(), length + 1);
                }
            }
        }

        /// <summary>
        /// ListBox counterpart of DropDownListAddTree, with the same root selection and recursion.
        /// </summary>
        public void ListBoxListAddTree(ListBox drpItGroup, DataTable dt, string pid)
        {
            List<ListItem> items = new List<ListItem>();
            if (pid != "")
            {
                items.Add(new ListItem(pid, "0"));
            }

            if (dt.Rows.Count > 0)
            {
                DataRow[] rows = dt.Select("(" + dt.Columns["cOrder"].ColumnName + "='" + dt.Rows[0]["cOrder"].ToString().Replace("'", "''") + "')");
                for (int i = 0; i < rows.Length; i++)
                {
                    items.Add(new ListItem(rows[i][1].ToString(), rows[i][0].ToString()));
                    bindListChildItem(drpItGroup,items, dt, rows[i][0].ToString(), 1);
                }
            }
            drpItGroup.DisplayMember = "Text";  //为ListBox指定文本属性，也就是你想要显示的部分
            drpItGroup.ValueMember = "Value"; //控制ListBox的索引规则
            drpItGroup.DataSource = items;
        }

        /// <summary>
        /// Mirrors bindDropChildItem, writing the same Per_over slots.
        /// </summary>
        private void bindListChildItem(ListBox drpItGroup, List<ListItem> items, DataTable dt, string id, int length)
        {
            if (!string.IsNullOrEmpty(id) && !id.Equals("0"))
            {
                DataRow[] Childs = dt.Select(dt.Columns["cParentId"].ColumnName + "='" + id.Replace("'", "''") + "'");
                int flag = 0;
                Per_over[length - 1] = "1";
                for (int j = 0; j < Childs.Length; j++)
                {
                    if (j == Childs.Length - 1)
                    {
                        flag = 1;
                        Per_over[length - 1] = "0";
                    }
                    items.Add(new ListItem(SpaceLength(length, flag) + Childs[j][1].ToString(), Childs[j][0].ToString()));
                    bindListChildItem(drpItGroup, items, dt, Childs[j][0].ToString(), length + 1);
                }
            }
        }

        private string SpaceLength(int i, int u)
        {
            // Every prefix starts with one full-width space, so even roots' children are offset
            // from roots.
            string x = "　";
            for (int j = 0; j < i; j++)
            {
                if (j == i - 1)
                {
                    if (u == 1)
                    {
                        x += "└";
                    }
                    else
                    {
                        x += "├";
                    }
                }
                if (j < i - 1)
                {
                    // Slots never written hold null, which is not "0", so they draw a bar.
                    if (Per_over[j] != "0")
                    {
                        x += "┊　";
                    }
                    else
                    {
                        x += "　";
                    }
                }
            }
            return x;
        }
        #endregion
    }

    /// <summary>
    /// Display/value pair used as the bound item; the control reads the Text and Value properties
    /// by name.
    /// </summary>
    public class ListItem
    {
        private string m_sValue = string.Empty;
        private string m_sText = string.Empty;

        /// <summary>
        /// ListItem
        /// </summary>
        public ListItem(string text, string value)
        {
            m_sValue = value;
            m_sText = text;
        }
        public string Value
        {
            get
            {
                return m_sValue;
            }
        }

        public string Text
        {
            get
            {
                return m_sText;
            }
        }

        /// <summary>
        /// 当子项被ToString()方法调用时显示的方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Lets controls show the text when no DisplayMember is applied.
            return m_sText;
        }
        /// <summary>
        /// 重写字符串比较方法
        /// </summary>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            //类型类型实例相同
            if (obj != null && this.GetType().Equals(obj.GetType()))
            {
                ListItem other = (ListItem)obj;
                // Equality needs the exact same runtime type and compares Value only, so items
                // with different Text but equal Value are equal; GetHashCode below uses Value
                // alone to stay consistent.
                return this.m_sValue.Equals(other.Value);
            }
            else
                return false;
        }
        /// <summary>
        /// 重写哈希方法
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            //只返回 Value的hash code
            return m_sValue.GetHashCode();
        }
    }
}
