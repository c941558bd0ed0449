using System.Data;
using BriveNex;
using Xunit;

namespace DaltaVik.Tests
{
    public class BriveNexTests
    {
        [Fact]
        public void SelectIntoFiltersSortsAndCuts()
        {
            DataTable source = new DataTable("zp_class");
            source.Columns.Add("ClassId", typeof(int));
            source.Columns.Add("cName", typeof(string));
            source.Columns.Add("cShows", typeof(int));
            source.Rows.Add(1, "甲", 3);
            source.Rows.Add(2, "乙", 1);
            source.Rows.Add(3, "丙", 2);
            source.Rows.Add(4, "丁", 0);

            DataTable dt = new DataSetHelper().SelectInto("", source, "", "ClassId > 1", "cShows desc", 2);

            Assert.Equal(3, dt.Columns.Count);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("丙", dt.Rows[0]["cName"]);
            Assert.Equal("乙", dt.Rows[1]["cName"]);
            Assert.Equal(4, source.Rows.Count);
        }

        [Fact]
        public void EncryptModeOneIsMd5Of32Hex()
        {
            Assert.Equal("21232F297A57A5A743894A0E4A801FC3", fun.Encrypt("admin", 1));
            Assert.Equal("7A57A5A743894A0E", fun.Encrypt("admin", 2));
        }

        [Fact]
        public void TreeViewBuildsTwoLevelsFromDataView()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("DocClassId", typeof(int));
            dt.Columns.Add("cName", typeof(string));
            dt.Columns.Add("DocId", typeof(string));
            dt.Columns.Add("DocName", typeof(string));
            dt.Rows.Add(1, "家训", "d1", "祖训");
            dt.Rows.Add(1, "家训", "d2", "族规");
            dt.Rows.Add(2, "传记", "d3", "始祖传");

            using (dbTreeViewCtrl tree = new dbTreeViewCtrl())
            {
                tree.AutoBuildTree = false;
                tree.RemoveAllGroups();
                tree.SetLeafData("ZpDoc", "DocName", "DocId", 9, 10);
                tree.DataSource = dt.DefaultView;
                tree.AddGroup("ZpDocClass", "DocClassId", "cName", "DocClassId", 11, 12);
                Assert.Equal(0, tree.Nodes.Count);
                tree.BuildTree();

                Assert.Equal(2, tree.Nodes.Count);
                dbTreeNode first = (dbTreeNode)tree.Nodes[0];
                Assert.Equal("ZpDocClass", first.GroupName);
                Assert.Equal("家训", first.Text);
                Assert.Equal(2, first.Nodes.Count);
                dbTreeNode leaf = (dbTreeNode)first.Nodes[1];
                Assert.Equal("ZpDoc", leaf.GroupName);
                Assert.Equal("d2", leaf.Value.ToString());
                Assert.Equal("族规", leaf.Text);
                Assert.Single(tree.Nodes[1].Nodes);
                Assert.Same(first, tree.SelectedNode);
            }
        }
    }
}
