/*
 * Tests the data layer against a private copy of the local database file. TempDataFolder copies
 * DaltaVik.sql into a GUID-named temp folder and points the process-wide DataDirectory at it. Each
 * test class takes one as an xUnit class fixture and calls Use again in its constructor, so every
 * test runs against its own class's folder. The tests go through DbEngine, DBAccess.QueryTran, the
 * OleDb and Sql data classes and CopyDatabaseToBak, covering inserts, updates, soft deletes, TOP
 * queries, transactions and copying from the store reached with the false flag into the local
 * file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using BriveNex;
using DbHelper;
using Xunit;

// The data files are found through one process-wide setting (AppDomain data "DataDirectory"), so tests
// that touch a database must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DaltaVik.Tests
{
    /// <summary>A fresh data folder (AppData\DaltaVik.sql only) that ConnString and the stand-ins use.</summary>
    public class TempDataFolder : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so each fixture gets a new folder
        /// and never reuses files from an earlier run.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "daltavik-" + Guid.NewGuid().ToString("N"));

        public TempDataFolder()
        {
            Directory.CreateDirectory(Path.Combine(Dir, "AppData"));
            // The source file comes from the AppData folder beside the test assembly; File.Copy
            // throws if it is missing, which fails the fixture before any test runs.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppData", "DaltaVik.sql"), Path.Combine(Dir, "AppData", "DaltaVik.sql"));
        }

        public void Use() { AppDomain.CurrentDomain.SetData("DataDirectory", Dir); }

        public void Dispose()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            // A file still held open makes Directory.Delete throw IOException. That exception is
            // swallowed so disposal does not fail the run, and the folder is left behind.
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    public class LocalDbEngineTests : IClassFixture<TempDataFolder>
    {
        /// <summary>
        /// Runs before each test, pointing DataDirectory back at the folder this class's tests
        /// share.
        /// </summary>
        public LocalDbEngineTests(TempDataFolder folder) { folder.Use(); }

        [Fact]
        public void AddUpdateSelectCountAndSoftDeleteOnTheLocalFile()
        {
            // The #...# literal is the Access date form; the read-back below shows it stored as a
            // full date and time.
            DbEngine.Add("[classid],[cName],[cParentID],[EditId],[gDate]", "101,'族谱甲',0,0,#2024/05/06 07:08:09#", "zp_class", 2, true);
            DbEngine.Add("[classid],[cName],[cParentID],[EditId],[gDate]", "102,'Branch',101,0,#2024/05/06 07:08:09#", "zp_class", 2, true);
            DbEngine.Update("[cName]='族谱乙'", "classid=101", "zp_class", 2, true);

            // 'branch' matches the stored 'Branch', so the comparison ignores case.
            DataTable dt = DbEngine.GetList("select * from zp_class where cName='branch' order by classid", 2, true).Tables[0];
            Assert.Single(dt.Rows);
            Assert.Equal(102, (int)dt.Rows[0]["classid"]);
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), (DateTime)dt.Rows[0]["gDate"]);
            Assert.Equal("族谱乙", DbEngine.GetFieldValue("cName", "classid=101", "zp_class", 2, true));
            // The classid<200 bound keeps rows added by the other test in this class (201 to 203)
            // out of the count. Both tests share one file and run in no fixed order.
            Assert.Equal(2, DbEngine.GetCount("EditId<32 and classid<200", "zp_class", 2, true));

            // Setting EditId to 32 is a soft delete: the row stays in the table but drops out of
            // every EditId<32 filter.
            DbEngine.Update("EditId=32", "classid=102", "zp_class", 2, true);
            Assert.Equal(1, DbEngine.GetCount("EditId<32 and classid<200", "zp_class", 2, true));
            // 103 is one above the largest classid in the 100 to 200 range, which shows that the
            // soft-deleted 102 still counts.
            Assert.Equal(103, DbEngine.GetMaxClassId("zp_class", 100, 200, 2, true));
        }

        [Fact]
        public void TopRunsAsLimitAlsoInsideASubquery()
        {
            DbEngine.Add("[classid],[cName],[cParentID],[EditId]", "201,'A',0,0", "zp_class", 2, true);
            DbEngine.Add("[classid],[cName],[cParentID],[EditId]", "202,'B',201,0", "zp_class", 2, true);
            DbEngine.Add("[classid],[cName],[cParentID],[EditId]", "203,'C',201,0", "zp_class", 2, true);

            // Descending order makes top 1 return the largest child, 203.
            DataTable top = DbEngine.GetList("select top 1 classid from zp_class where cParentID=201 order by classid desc", 2, true).Tables[0];
            Assert.Single(top.Rows);
            Assert.Equal(203, top.Rows[0]["classid"]);

            // The inner top 2 picks 202 and 203. For both, the correlated top 1 finds parent 201,
            // so row 1 (203) has pName "A".
            DataTable sub = DbEngine.GetList("select cName, (select top 1 cName from zp_class b where b.classid=a.cParentID) as pName from zp_class a where a.classid in (select top 2 classid from zp_class where cParentID=201 order by classid) order by a.classid", 2, true).Tables[0];
            Assert.Equal(2, sub.Rows.Count);
            Assert.Equal("A", sub.Rows[1]["pName"]);
        }

        [Fact]
        public void QueryTranRunsTheListInOneGoAndReturnsATablePerSelect()
        {
            List<string> list = new List<string>
            {
                "insert into ZpPrintTree ([Id],[ZpClassId],[Line0]) values (1,'7','甲');",
                "update ZpPrintTree set [Line0]='乙' where [Id]=1;",
                "select [Id],[Line0] from ZpPrintTree where [ZpClassId]=7"
            };
            // The insert, update and select run in one call. Only the select yields a table, and
            // it sees the update made earlier in the same list.
            DataSet ds = DbHelper.DBAccess.QueryTran(list, ConnString.Instance.ConnStringZpAccess);
            Assert.Single(ds.Tables);
            Assert.Equal("乙", ds.Tables[0].Rows[0]["Line0"]);

            list[0] = "insert into ZpPrintTree ([Id],[ZpClassId]) values (2,7)";
            list[1] = "insert into NoSuchTable ([Id]) values (3)";
            // The second statement names a missing table, so the call throws. The count of 1
            // afterwards shows that the list's first insert was rolled back as well.
            Assert.ThrowsAny<Exception>(() => DbHelper.DBAccess.QueryTran(list, ConnString.Instance.ConnStringZpAccess));
            Assert.Equal(1, DbEngine.GetCount("", "ZpPrintTree", 2, true));
        }
    }

    public class DataAccessClassTests : IClassFixture<TempDataFolder>
    {
        public DataAccessClassTests(TempDataFolder folder) { folder.Use(); }

        [Fact]
        public void LocalZupuBBindsByPositionOnAddAndUpdate()
        {
            // The array names @ZpiStrA.. where the SQL says @ZpbStrA..: Access binds by position.
            OleDbZupuB b = new OleDbZupuB();
            b.namecode = "N-1";
            b.address = "一号";
            b.ZpbStrA = "first";
            b.ZpClassId = 5;
            b.gDate = new DateTime(2024, 1, 2);
            b.Add();
            // Asking for "n-1" finds "N-1", so the lookup ignores case.
            Assert.True(OleDbZupuB.Exists("n-1"));
            Assert.False(OleDbZupuB.Exists("N-2"));

            b.ZpbStrA = "second";
            b.oldimgpage = 7;
            b.oldimglikeID = 3;
            // Update rewrites the changed fields, while address, set only before Add, survives as
            // the read-back shows.
            b.Update();
            DataTable dt = DbEngine.GetList("select * from zp_ZupuB where namecode='N-1'", 2, true).Tables[0];
            Assert.Single(dt.Rows);
            Assert.Equal("second", dt.Rows[0]["ZpbStrA"]);
            Assert.Equal("一号", dt.Rows[0]["address"]);
            Assert.Equal(7, (int)dt.Rows[0]["oldimgpage"]);
            Assert.Equal(3, (int)dt.Rows[0]["oldimglikeID"]);
        }

        [Fact]
        public void WebZpClassBindsByNameOnAddAndUpdate()
        {
            SqlZpClass c = new SqlZpClass();
            c.classid = 301;
            c.cName = "网谱";
            c.gDate = new DateTime(2024, 3, 4);
            c.Add();
            Assert.True(SqlZpClass.Exists(301));
            Assert.False(SqlZpClass.Exists(302));

            c.cName = "网谱二";
            c.cshows = 1;
            c.Update();
            // Reading with the false flag finds the row, and a local count of 0 shows that
            // SqlZpClass wrote only to that store.
            DataTable dt = DbEngine.GetList("select * from zp_class where classid=301", 2, false).Tables[0];
            Assert.Equal("网谱二", dt.Rows[0]["cName"]);
            Assert.Equal(1, (int)dt.Rows[0]["cshows"]);
            Assert.Equal(0, DbEngine.GetCount("classid=301", "zp_class", 2, true));
        }
    }

    public class CopyWebToLocalTests : IClassFixture<TempDataFolder>
    {
        public CopyWebToLocalTests(TempDataFolder folder) { folder.Use(); }

        [Fact]
        public void CopyClassBringsNewerAndMissingWebRowsIntoTheLocalFile()
        {
            DbEngine.Add("[classid],[cName],[EditId],[gDate]", "401,'旧',0,'2024-01-01 00:00:00'", "zp_class", 2, true);
            DbEngine.Add("[classid],[cName],[EditId],[gDate]", "401,'新',0,'2024-02-01 00:00:00'", "zp_class", 2, false);
            DbEngine.Add("[classid],[cName],[EditId],[gDate]", "402,'网',0,'2024-02-01 00:00:00'", "zp_class", 2, false);

            // Local 401 is older than the web 401, and 402 exists only on the web. After the copy,
            // the local file holds the web values for both rows. The returned message serves as
            // the failure text.
            string message = CopyDatabaseToBak.CopyClass("zp_class", "", 2, false, 2, true);

            Assert.True("新" == DbEngine.GetFieldValue("cName", "classid=401", "zp_class", 2, true), message);
            Assert.Equal("网", DbEngine.GetFieldValue("cName", "classid=402", "zp_class", 2, true));
        }
    }
}
