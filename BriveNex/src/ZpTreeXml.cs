/*
 * Turns a DataTable of lineage rows into an XML file of tree records. PrintTerr writes an empty
 * NewDataSet document, then PrintbindCterr walks each branch class in cshows order and cuts its
 * generations into windows of rowsnum columns. For each window it fills the shared per-column
 * arrays with era labels, generation rules from GetGeneration and the people at the window's
 * start, and PrintDropChildItem then recurses down father-to-child links, putting each descendant
 * in a column. Whenever a path reaches a person with no child inside the window, XMLsave appends
 * the arrays as one ds element and the person arrays are reset, so each ds holds one row path
 * across the columns. The instance fields are the only channel between these methods, so the
 * window bounds, class id and header strings must be set before any recursive call reads them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using System.IO;


namespace BriveNex
{
    /// <summary>
    /// All work state lives in instance fields that PrintTerr and PrintbindCterr overwrite per run,
    /// except OrderID and eranumber, which keep counting across runs on the same instance.
    /// </summary>
    public class ZpTreeXml
    {
        /// <summary>
        /// Grows by one after every ds element written by XMLsave or PrintTwo; PrintTerr does not
        /// reset it, so a second run on the same instance continues numbering where the last one
        /// stopped.
        /// </summary>
        int OrderID = 1;                 //顺序ID

        /// <summary>
        /// The four header strings are recomputed for each branch class in PrintbindCterr and
        /// copied unchanged into every ds written while that class is being processed.
        /// </summary>
        string strxs = string.Empty;		//表头-始祖
        string strgeneal = string.Empty;	//表头-六世祖
        string strbranch = string.Empty;	//表头-五世祖
        /// <summary>
        /// Built by concatenating the cName of every level from 5 up to the class's cOrder with no
        /// separator, and left empty when cOrder is 4 or less.
        /// </summary>
        string strclique = string.Empty;	//表头-始六世祖

        /// <summary>
        /// Spliced unquoted into DataTable.Select filters, so it must be numeric text; the
        /// long.TryParse check on zpclassid in PrintbindCterr keeps non-numeric ids out.
        /// </summary>
        string strzpclassid = string.Empty;	//当前分支ID

        /// <summary>
        /// One flag per column, replaced by a rowsnum-sized array in PrintTerr; PrintDropChildItem
        /// sets an entry to 1 when it starts placing a set of siblings in that column and back to 0
        /// at the last sibling, and columns left of the current one still at 1 get connector "3".
        /// </summary>
        int[] lengthvalue = new int[7];	//length记录值

        /// <summary>
        /// Incremented once per window that contains rows and written as strera in each ds;
        /// PrintTerr does not reset it.
        /// </summary>
        private int eranumber;		                //世

        /// <summary>
        /// The era and generation arrays hold one heading per column for the current window; they
        /// are rebuilt per window but not touched by PrintDropChildItem's reset, so every ds from
        /// one window carries the same headings.
        /// </summary>
        private string[] ArrayeraA;                  //A世代号码
        private string[] ArrayeraB;                  //B世代号码
        private string[] ArrayeraC;                  //C世代号码
        private string[] ArrayGenerationA;           //A名称规则
        private string[] ArrayGenerationB;           //B名称规则
        private string[] ArrayGenerationC;           //C名称规则
        /// <summary>
        /// The person arrays from here to ArrayHUI form the working row, indexed by column;
        /// PrintbindCterr and PrintDropChildItem fill them, and after each leaf XMLsave they are
        /// reallocated with their defaults.
        /// </summary>
        private string[] Arrayname;                 //姓名
        private string[] Arrayhangmemo;             //行述
        /// <summary>
        /// Connector code per column: "0" by default, "1" for a parent's only child and for columns
        /// it skips, "2" for a non-last sibling, "4" for the last of several siblings, "3" for a
        /// column left of the current one whose lengthvalue is still 1.
        /// </summary>
        private string[] Arrayline;                 //线条
        private string[] Arrayaliasname;            //字号
        private string[] Arraybirth;                //出生
        /// <summary>
        /// Holds the obiit text and the bury text joined with no separator.
        /// </summary>
        private string[] Arrayobiit;                //卒葬
        private string[] Arraywife;                 //配偶
        /// <summary>
        /// Set to "1" only when both IsObiit and PId are "1", otherwise "0"; columns with no person
        /// keep "".
        /// </summary>
        private string[] ArrayIsObiit;              //在世
        private string[] Arraynamememo;             //职业
        private string[] Arrayzupumemo;             //备注
        private string[] Arrayfather;               //父亲
        /// <summary>
        /// Defaults to "100" rather than empty, both at setup and after every reset.
        /// </summary>
        private string[] ArrayfamilyId;             //家庭ID
        private string[] Arrayfamilytype;           //家庭类型
        private string[] ArrayNameCode;             //姓名编号
        private string[] ArrayFatherCode;           //父亲姓名编号
        private string[] ArrayPageCode;             //本页行父行编号
        private string[] ArrayTreeCode;             //本图行父行编号
        private string[] ArrayPageA;                //PageA
        private string[] ArrayTreePageB;            //TreePageB
        private string[] ArrayTreePageC;            //TreePageC
        private string[] ArrayTreePageD;            //TreePageD
        private string[] ArrayEntityId;             //清单ID
        private string[] ArrayZ;                    //正支
        private string[] ArrayH;                    //旁支
        private string[] ArrayHUI;                    //回族

        private string[] BArrayEntityId;             //清单ID
        private string[] BArrayname;                 //姓名
        private string[] BArrayhangmemo;             //行述
        private string[] BArrayline;                 //线条
        private string[] BArrayaliasname;            //字号
        private string[] BArraybirth;                //出生
        private string[] BArrayobiit;                //卒葬
        private string[] BArraywife;                 //配偶
        private string[] BArrayIsObiit;              //在世
        private string[] BArraynamememo;             //职业
        private string[] BArrayzupumemo;             //备注
        private string[] BArrayfather;               //父亲
        private string[] BArrayfamilyId;             //家庭ID
        private string[] BArrayfamilytype;           //家庭类型
        private string[] BArrayNameCode;             //姓名编号
        private string[] BArrayFatherCode;           //父亲姓名编号
        private string[] BArrayPageCode;             //本页行父行编号
        private string[] BArrayTreeCode;             //本图行父行编号
        private string[] BArrayPageA;                //PageA
        private string[] BArrayTreePageB;            //TreePageB
        private string[] BArrayTreePageC;            //TreePageC
        private string[] BArrayTreePageD;            //TreePageD
        private string[] BArrayZ;                    //正支
        private string[] BArrayH;                    //旁支
        private string[] BArrayHUI;                    //回族

        /// <summary>
        /// Number of person columns per ds, taken from Dnumber; the value 5 also turns off the
        /// blank first column, because isTrueFirst requires rowsnum != 5.
        /// </summary>
        private int rowsnum = 5;                    //打印行数

        private bool OneLine = true;                //首行

        /// <summary>
        /// First generation of the current window, and the lower bound of PrintDropChildItem's
        /// child filter.
        /// </summary>
        private int eranum;                         //当前世数
        /// <summary>
        /// Last generation present in the current class; the window loop stops once eranum reaches
        /// it.
        /// </summary>
        private int eranumsum;                      //最后调用的世数
        /// <summary>
        /// Inclusive last generation of the current window, the upper bound of PrintDropChildItem's
        /// child filter.
        /// </summary>
        private int eranum2;                        //本次最后调用的世数

        /// <summary>
        /// XmlPath and FileName are joined by plain concatenation, so XmlPath needs a trailing
        /// directory separator for the file to land inside the directory created by PrintTerr.
        /// </summary>
        string XmlPath;                             //Xml文件保存目录
        string FileName;                            //XMl文件名

        /// <summary>
        /// Each offset is added to a generation number before it is turned into a label; a sum of
        /// zero or less gives an empty label for that column.
        /// </summary>
        int EraNumberA;                     //世代A偏差值
        int EraNumberB;                     //世代B偏差值
        int EraNumberC;                     //世代C偏差值

        int PrintType;                      //打印类型

        /// <summary>
        /// 1 on the first window of a class when column 0 is left blank, otherwise 0;
        /// PrintDropChildItem subtracts it when comparing a child's generation with its column.
        /// </summary>
        int ColumnShift;                    //首页空列偏移

        /// <summary>
        /// Runs with all three era offsets at 0 and print type 1.
        /// </summary>
        public void PrintTerr(DataTable dt, int Dnumber,string xmlpath,string filename)
        {
            PrintTerr(dt, Dnumber, xmlpath, filename, 0, 0, 0, 1);
       }

        /// <summary>
        /// Keeps the caller's era offsets and fixes print type at 1.
        /// </summary>
        public void PrintTerr(DataTable dt, int Dnumber,string xmlpath,string filename,int eranumberA, int eranumberB, int eranumberC)
        {
            PrintTerr(dt, Dnumber, xmlpath, filename, eranumberA, eranumberB, eranumberC,1);
        }

        /// <summary>
        /// Main entry: stores the offsets and column count, starts a fresh XML file at XmlPath +
        /// FileName, then fills it through PrintbindCterr.
        /// </summary>
        public void PrintTerr(DataTable dt, int Dnumber,string xmlpath,string filename,int eranumberA, int eranumberB, int eranumberC,int printtype)
        {
            EraNumberA = eranumberA;
            EraNumberB = eranumberB;
            EraNumberC = eranumberC;
            PrintType = printtype;

            // lengthvalue has to be resized together with rowsnum because PrintDropChildItem
            // indexes it by column number.
            rowsnum = Dnumber;
            lengthvalue = new int[rowsnum];

            XmlPath = xmlpath;
            FileName = filename;

            // Creates the directory when it is missing so the Save below has a place to write.
            if (!System.IO.Directory.Exists(XmlPath))
            {
                System.IO.Directory.CreateDirectory(XmlPath);

            }

            //清除信息
            try
            {
                // Rewrites the file with only a declaration and an empty NewDataSet root,
                // discarding any earlier content; XMLsave loads this file and appends under that
                // root, so it must exist before any record is written.
                XmlDocument xDoc = new XmlDocument();
                XmlDeclaration xdDec = xDoc.CreateXmlDeclaration("1.0", "utf-8", "yes");

                xDoc.AppendChild(xdDec);
                XmlElement root = xDoc.CreateElement("", "NewDataSet", "");
                xDoc.AppendChild(root);
                xDoc.Save(XmlPath + FileName);

                xDoc = null;
            }
            catch
            {
                // If the empty file cannot be created, the message is shown and nothing is
                // processed.
                MessageBox.Show("操作失败T1。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            // The table is processed only after the empty file exists, since every record write
            // reloads it.
            PrintbindCterr(dt);


        }


        /// <summary>
        /// Sizes and defaults the working arrays, finds the numeric branch class ids present in dt,
        /// and for each class in cshows order sets the header strings and walks its generations in
        /// windows: the roots of each window are placed, PrintDropChildItem recurses into their
        /// descendants, and then people in later generations of the window whose father is absent
        /// or outside it are placed as roots of their own.
        /// </summary>
        private void PrintbindCterr(DataTable dt)
        {
            Arrayname = new string[rowsnum];
            Arrayhangmemo = new string[rowsnum];
            Arrayline = new string[rowsnum];
            Arrayaliasname = new string[rowsnum];
            Arraybirth = new string[rowsnum];
            Arrayobiit = new string[rowsnum];
            Arraywife = new string[rowsnum];
            ArrayIsObiit = new string[rowsnum];
            Arraynamememo = new string[rowsnum];
            Arrayzupumemo = new string[rowsnum];
            Arrayfather = new string[rowsnum];
            ArrayfamilyId = new string[rowsnum];
            Arrayfamilytype = new string[rowsnum];
            ArrayNameCode = new string[rowsnum];
            ArrayFatherCode = new string[rowsnum];
            ArrayPageCode = new string[rowsnum];
            ArrayTreeCode = new string[rowsnum];

            ArrayPageA = new string[rowsnum];
            ArrayTreePageB = new string[rowsnum];
            ArrayTreePageC = new string[rowsnum];
            ArrayTreePageD = new string[rowsnum];


            ArrayEntityId = new string[rowsnum];
            ArrayZ = new string[rowsnum];
            ArrayH = new string[rowsnum];
            ArrayHUI = new string[rowsnum];

            //清单ID
            BArrayEntityId = new string[rowsnum];
            BArrayname = new string[rowsnum];
            BArrayhangmemo = new string[rowsnum];
            BArrayline = new string[rowsnum];
            BArrayaliasname = new string[rowsnum];
            BArraybirth = new string[rowsnum];
            BArrayobiit = new string[rowsnum];
            BArraywife = new string[rowsnum];
            BArrayIsObiit = new string[rowsnum];
            BArraynamememo = new string[rowsnum];
            BArrayzupumemo = new string[rowsnum];
            BArrayfather = new string[rowsnum];
            BArrayfamilyId = new string[rowsnum];
            BArrayfamilytype = new string[rowsnum];
            BArrayNameCode = new string[rowsnum];
            BArrayFatherCode = new string[rowsnum];
            BArrayPageCode = new string[rowsnum];
            BArrayTreeCode = new string[rowsnum];

            BArrayPageA = new string[rowsnum];
            BArrayTreePageB = new string[rowsnum];
            BArrayTreePageC = new string[rowsnum];
            BArrayTreePageD = new string[rowsnum];

            BArrayZ = new string[rowsnum];
            BArrayH = new string[rowsnum];
            BArrayHUI = new string[rowsnum];


            // Defaults shared with PrintDropChildItem's reset: connector "0", familyId "100",
            // every other field "".
            for (int i = 0; i < rowsnum; i++)
            {
                Arrayname[i] = "";
                Arrayhangmemo[i] = "";
                Arrayline[i] = "0";
                Arrayaliasname[i] = "";
                Arraybirth[i] = "";
                Arrayobiit[i] = "";
                Arraywife[i] = "";
                ArrayIsObiit[i] = "";
                Arraynamememo[i] = "";
                Arrayzupumemo[i] = "";
                Arrayfather[i] = "";
                ArrayfamilyId[i] = "100";
                Arrayfamilytype[i] = "";
                ArrayNameCode[i] = "";
                ArrayFatherCode[i] = "";
                ArrayPageCode[i] = "";
                ArrayTreeCode[i] = "";

                ArrayPageA[i] = "";
                ArrayTreePageB[i] = "";
                ArrayTreePageC[i] = "";
                ArrayTreePageD[i] = "";

                ArrayEntityId[i] = "";
                ArrayZ[i] = "";
                ArrayH[i] = "";
                ArrayHUI[i] = "";

                BArrayEntityId[i] = "";
                BArrayname[i] = "";
                BArrayhangmemo[i] = "";
                BArrayline[i] = "0";
                BArrayaliasname[i] = "";
                BArraybirth[i] = "";
                BArrayobiit[i] = "";
                BArraywife[i] = "";
                BArrayIsObiit[i] = "";
                BArraynamememo[i] = "";
                BArrayzupumemo[i] = "";
                BArrayfather[i] = "";
                BArrayfamilyId[i] = "100";
                BArrayfamilytype[i] = "";
                BArrayNameCode[i] = "";
                BArrayFatherCode[i] = "";
                BArrayPageCode[i] = "";
                BArrayTreeCode[i] = "";

                BArrayPageA[i] = "";
                BArrayTreePageB[i] = "";
                BArrayTreePageC[i] = "";
                BArrayTreePageD[i] = "";

                BArrayZ[i] = "";
                BArrayH[i] = "";
                BArrayHUI[i] = "";
            }

            // An empty table leaves the file with just the empty root written by PrintTerr.
            if (dt.Rows.Count > 0)
            {
                //世代打印
                DataRow[] zprow = dt.Select("");

                //搜索分支ID
                List<string> dzp = new List<string>();
                List<string> agene = new List<string>();

                DataTable classdt = new DataTable();
                // Class rows with EditId below 32; this table backs cOrder, the header names and
                // the parent walk in GetGeneration.
                DataTable zpclassfull = DbEngine.GetList("select * from zp_Class Where EditId < 32", 2, true).Tables[0];

                try
                {
                    // Collects each distinct zpclassid that parses as a long, so the SQL IN list
                    // below contains only numbers.
                    foreach (DataRow dr in zprow)
                    {
                        long classidValue;
                        if (long.TryParse(dr["zpclassid"].ToString().Trim(), out classidValue) && dzp.IndexOf(dr["zpclassid"].ToString().Trim()) < 0)
                        {
                            dzp.Add(dr["zpclassid"].ToString().Trim());
                        }

                        if (agene.IndexOf(dr["Namecode"].ToString().Trim()) < 0)
                        {
                            agene.Add("'" + dr["Namecode"].ToString().Trim() + "'");
                        }
                    }

                    // Keeps only those ids that exist in zp_class, ordered by cshows, which sets
                    // the order in which branches are written; any exception in this block shows
                    // the message and ends the run with only the empty root written.
                    classdt = DbEngine.GetList("select classid from zp_class where classid in(" + string.Join(",", dzp.ToArray()) + ") order by cshows", 2, true).Tables[0];
                }
                catch (Exception ex)
                {
                    MessageBox.Show("计算多世系错误。\n\n" + ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // zprow is reused here to hold one row per branch class.
                zprow = classdt.Select("");      //支系ID

                //次级支系
                foreach (DataRow therow in zprow)
                {
                    // Era rules for every class in zpclassfull, not only the current one, because
                    // GetGeneration may climb to a parent class to find a rule.
                    DataTable eratable = DbEngine.GetList("select GenerationA,GenerationB,GenerationC,eraNumber,zpClassid from zp_era where EditId < 32 and Zpclassid in(" + DbEngine.GetFieldsLists("classid", "", zpclassfull, false) + ")", 2, true).Tables[0];
                    DataTable classm = zpclassfull;        //支系
                    DataRow[] classmrow = eratable.Select("");     //搜索世代

                    // This class's rows by ascending eranumber; since every class id here came
                    // from dt, therows has at least one row, which the first and last eranumber
                    // reads below rely on.
                    DataRow[] therows = dt.Select("zpclassid=" + therow["classid"].ToString().Trim(), dt.Columns["eranumber"].ColumnName + " asc");

                    //计算层级
                    string corderv = DbEngine.GetFields("cOrder", "ClassId=" + therow["classid"].ToString(), zpclassfull);
                    // A class without a cOrder value counts as level 1, so none of the deeper
                    // header names are looked up.
                    int cOrder = string.IsNullOrEmpty(corderv) ? 1 : int.Parse(corderv);

                    //表头字段赋值
                    strxs = "";
                    try
                    {
                        // Any exception from the lookup is swallowed and strxs stays empty for
                        // this class.
                        strxs = DbEngine.GetFieldValue("cName", "classId=" + DbEngine.GetParentIDForClassId(therow["classid"].ToString(), "zp_Class", 2, 2, false), "zp_class", 2, false);
                    }
                    catch { }
                    // Level 3 and level 4 names are fetched only when the class sits deeper than
                    // that level, otherwise they stay empty.
                    strgeneal = cOrder > 2 ? DbEngine.GetFields("cName", "classId=" + DbEngine.GetParentIDForClassId(therow["classid"].ToString(), 3, zpclassfull), zpclassfull) : "";
                    strbranch = cOrder > 3 ? DbEngine.GetFields("cName", "classId=" + DbEngine.GetParentIDForClassId(therow["classid"].ToString(), 4, zpclassfull), zpclassfull) : "";

                    strclique = "";
                    if (cOrder > 4)
                    {
                        // With cOrder 6, for example, the names found for levels 5 and 6 are
                        // appended in that order.
                        for (int c = 5; c <= cOrder; c++)
                        {
                            strclique += DbEngine.GetFields("cName", "classId=" + DbEngine.GetParentIDForClassId(therow["classid"].ToString(), c, zpclassfull), zpclassfull);
                        }
                    }

                    // Set before any window is processed because every later Select,
                    // PrintDropChildItem and XMLsave reads it.
                    strzpclassid = therow["classid"].ToString().Trim();

                    //遍历世系表
                    eranum = int.Parse(therows[0]["eranumber"].ToString().Trim());
                    eranumsum = int.Parse(therows[therows.Length - 1]["eranumber"].ToString().Trim());
                    // Being a do-while, a class whose rows all share one generation still gets a
                    // single pass.
                    do
                    {
                        eranum.ToString().Trim().Equals(therows[0]["eranumber"].ToString().Trim());
                        DataRow[] selectrows;
                        // Roots of the window: this class's people in generation eranum that have
                        // a namecode, ordered by printid then EntityId.
                        selectrows = dt.Select("zpclassid = " + strzpclassid + " and eranumber ='" + eranum + "' and namecode <> '' and namecode NOT IS NULL", dt.Columns["printid"].ColumnName + "," + dt.Columns["EntityId"].ColumnName + " asc");

                        bool isTrueFirst = false;
                        // The blank first column is used only on a class's first window and only
                        // when rowsnum is not 5; with rowsnum 7 and a class starting at generation
                        // 1, the first window puts generation 1 in column 1.
                        if (eranum == int.Parse(therows[0]["eranumber"].ToString().Trim()) && rowsnum != 5)
                        {
                            isTrueFirst = true;
                        }
                        ColumnShift = isTrueFirst ? 1 : 0;

                        if (selectrows.Length > 0)
                        {
                            // Example with rowsnum 7 and eranumsum 20: a first window at eranum 1
                            // gets eranum2 = 6 (columns 1..6), a later window at eranum 6 gets
                            // eranum2 = 12 (columns 0..6); once eranum + rowsnum - 2 reaches
                            // eranumsum, eranum2 is eranumsum, and in every case the largest
                            // column index stays at most rowsnum - 1.
                            eranum2 = eranum + rowsnum - 2 < eranumsum ? (isTrueFirst ? rowsnum + eranum - 2 : rowsnum + eranum - 1) : eranumsum;

                            // Headings are reallocated for each window, so columns beyond eranum2
                            // keep "".
                            ArrayeraA = new string[rowsnum];
                            ArrayeraB = new string[rowsnum];
                            ArrayeraC = new string[rowsnum];
                            ArrayGenerationA = new string[rowsnum];
                            ArrayGenerationB = new string[rowsnum];
                            ArrayGenerationC = new string[rowsnum];

                            for (int i = 0; i < rowsnum; i++)
                            {
                                ArrayeraA[i] = "";
                                ArrayeraB[i] = "";
                                ArrayeraC[i] = "";
                                ArrayGenerationA[i] = "";
                                ArrayGenerationB[i] = "";
                                ArrayGenerationC[i] = "";
                            }

                            // Counts only windows that have root rows; the value appears as strera
                            // in this window's records.
                            eranumber = eranumber + 1;
                            for (int i = eranum; i <= eranum2; i++)
                            {
                                // Column for generation i: with eranum 6 and no blank first
                                // column, generation 8 goes to column 2; with the blank column it
                                // would be column 3.
                                int a = isTrueFirst ? i - eranum + 1 : i - eranum;
                                int abora = i + EraNumberA;
                                int aborb = i + EraNumberB;
                                int aborc = i + EraNumberC;
                                // Example: with EraNumberA = -2, generation 1 gives -1 and an
                                // empty label, while generation 5 gives the GetNumberToCNStr text
                                // for 3 followed by 世.
                                ArrayeraA[a] = abora > 0 ? NewsCode.GetNumberToCNStr(abora.ToString()) + "世" : "";
                                ArrayeraB[a] = aborb > 0 ? NewsCode.GetNumberToCNStr(aborb.ToString()) + "世" : "";
                                ArrayeraC[a] = aborc > 0 ? NewsCode.GetNumberToCNStr(aborc.ToString()) + "世" : "";

                                // Each rule column climbs to parent classes in GetGeneration when
                                // the current class has no rule for this generation.
                                ArrayGenerationA[a] = GetGeneration(eratable, classm, i.ToString(), strzpclassid, "a");
                                ArrayGenerationB[a] = GetGeneration(eratable, classm, i.ToString(), strzpclassid, "b");
                                ArrayGenerationC[a] = GetGeneration(eratable, classm, i.ToString(), strzpclassid, "c");
                            }

                            //遍历世节点
                            for (int i = 0; i < selectrows.Length; i++)
                            {
                                //查找子代
                                DataRow[] namerow = dt.Select("Fathercode = '" + selectrows[i]["namecode"].ToString().Trim() + "'");

                                // Window roots always sit in column V, which is 1 when the blank
                                // first column is used and 0 otherwise.
                                int V = isTrueFirst ? 1 : 0;

                                if (namerow.Length > 0)
                                {
                                    // On the class's first window every field of the root is
                                    // filled; on later windows only ids, name, page and tree codes
                                    // are set, because this generation was the last column of the
                                    // previous window.
                                    if (eranum == int.Parse(therows[0]["eranumber"].ToString().Trim()))
                                    {
                                        ArrayEntityId[V] = selectrows[i]["EntityId"].ToString().Trim();
                                        Arrayname[V] = selectrows[i]["name"].ToString().Trim();
                                        Arrayhangmemo[V] = selectrows[i]["hangmemo"].ToString().Trim();
                                        Arrayaliasname[V] = selectrows[i]["aliasname"].ToString().Trim();
                                        ArrayHUI[V] = selectrows[i]["HUI"].ToString().Trim();
                                        ArrayH[V] = selectrows[i]["H"].ToString().Trim();
                                        ArrayZ[V] = selectrows[i]["Z"].ToString().Trim();
                                        Arraybirth[V] = selectrows[i]["birth"].ToString().Trim();
                                        Arrayobiit[V] = selectrows[i]["obiit"].ToString().Trim() + selectrows[i]["bury"].ToString().Trim();
                                        Arraywife[V] = selectrows[i]["wife"].ToString().Trim();
                                        ArrayIsObiit[V] = (selectrows[i]["IsObiit"].ToString().Equals("1") && selectrows[i]["PId"].ToString().Equals("1")) ? "1" : "0";
                                        Arraynamememo[V] = selectrows[i]["namememo"].ToString().Trim();
                                        Arrayzupumemo[V] = selectrows[i]["zupumemo"].ToString().Trim();
                                        Arrayfather[V] = selectrows[i]["father"].ToString().Trim();
                                        ArrayfamilyId[V] = selectrows[i]["familyId"].ToString().Trim();
                                        Arrayfamilytype[V] = selectrows[i]["familytype"].ToString().Trim();
                                        ArrayNameCode[V] = selectrows[i]["NameCode"].ToString().Trim();
                                        ArrayFatherCode[V] = selectrows[i]["FatherCode"].ToString().Trim();
                                        ArrayPageCode[V] = selectrows[i]["PageCode"].ToString().Trim();
                                        ArrayTreeCode[V] = selectrows[i]["TreeCode"].ToString().Trim();

                                        ArrayPageA[V] = selectrows[i]["PageA"].ToString().Trim();
                                        ArrayTreePageB[V] = selectrows[i]["TreePageB"].ToString().Trim();
                                        ArrayTreePageC[V] = selectrows[i]["TreePageC"].ToString().Trim();
                                        ArrayTreePageD[V] = selectrows[i]["TreePageD"].ToString().Trim();
                                    }
                                    else
                                    {
                                        ArrayEntityId[V] = selectrows[i]["EntityId"].ToString().Trim();
                                        Arrayname[V] = selectrows[i]["name"].ToString().Trim();
                                        ArrayPageCode[V] = selectrows[i]["PageCode"].ToString().Trim();
                                        ArrayTreeCode[V] = selectrows[i]["TreeCode"].ToString().Trim();
                                        ArrayPageA[V] = selectrows[i]["PageA"].ToString().Trim();
                                        ArrayTreePageB[V] = selectrows[i]["TreePageB"].ToString().Trim();
                                        ArrayTreePageC[V] = selectrows[i]["TreePageC"].ToString().Trim();
                                        ArrayTreePageD[V] = selectrows[i]["TreePageD"].ToString().Trim();
                                        ArrayNameCode[V] = selectrows[i]["NameCode"].ToString().Trim();
                                        ArrayFatherCode[V] = selectrows[i]["FatherCode"].ToString().Trim();
                                    }

                                    // The root's eranumber equals eranum here, so its children
                                    // start in column V + 1.
                                    PrintDropChildItem(dt, selectrows[i]["namecode"].ToString().Trim(),int.Parse(selectrows[i]["eranumber"].ToString().Trim())-eranum +1 + V);
                                }
                                else
                                {                                    
                                    // A root without children is placed only on the class's first
                                    // window; on later windows it is skipped because its
                                    // generation already formed the last column of the previous
                                    // window.
                                    if (eranum == int.Parse(therows[0]["eranumber"].ToString().Trim()))
                                    {
                                        ArrayEntityId[V] = selectrows[i]["EntityId"].ToString().Trim();
                                        Arrayname[V] = selectrows[i]["name"].ToString().Trim();
                                        Arrayhangmemo[V] = selectrows[i]["hangmemo"].ToString().Trim();
                                        Arrayaliasname[V] = selectrows[i]["aliasname"].ToString().Trim();
                                        ArrayHUI[V] = selectrows[i]["HUI"].ToString().Trim();
                                        ArrayH[V] = selectrows[i]["H"].ToString().Trim();
                                        ArrayZ[V] = selectrows[i]["Z"].ToString().Trim();
                                        Arraybirth[V] = selectrows[i]["birth"].ToString().Trim();
                                        Arrayobiit[V] = selectrows[i]["obiit"].ToString().Trim() + selectrows[i]["bury"].ToString().Trim();
                                        Arraywife[V] = selectrows[i]["wife"].ToString().Trim();
                                        ArrayIsObiit[V] = (selectrows[i]["IsObiit"].ToString().Equals("1") && selectrows[i]["PId"].ToString().Equals("1")) ? "1" : "0";
                                        Arraynamememo[V] = selectrows[i]["namememo"].ToString().Trim();
                                        Arrayzupumemo[V] = selectrows[i]["zupumemo"].ToString().Trim();
                                        Arrayfather[V] = selectrows[i]["father"].ToString().Trim();
                                        ArrayfamilyId[V] = selectrows[i]["familyId"].ToString().Trim();
                                        Arrayfamilytype[V] = selectrows[i]["familytype"].ToString().Trim();
                                        ArrayNameCode[V] = selectrows[i]["NameCode"].ToString().Trim();
                                        ArrayFatherCode[V] = selectrows[i]["FatherCode"].ToString().Trim();
                                        ArrayPageCode[V] = selectrows[i]["PageCode"].ToString().Trim();
                                        ArrayTreeCode[V] = selectrows[i]["TreeCode"].ToString().Trim();

                                        ArrayPageA[V] = selectrows[i]["PageA"].ToString().Trim();
                                        ArrayTreePageB[V] = selectrows[i]["TreePageB"].ToString().Trim();
                                        ArrayTreePageC[V] = selectrows[i]["TreePageC"].ToString().Trim();
                                        ArrayTreePageD[V] = selectrows[i]["TreePageD"].ToString().Trim();


                                        // PrintDropChildItem finds no child for this person, so it
                                        // writes the row straight away and resets the person
                                        // arrays.
                                        PrintDropChildItem(dt, selectrows[i]["namecode"].ToString().Trim(), V + 1);
                                        OneLine = true;
                                    }
                                }
                            }

                            // People in the window's later generations with no father code cannot
                            // be reached from the roots, so each starts its own row in its
                            // generation's column.
                            for (int i = eranum + 1; i <= eranum2; i++)
                            {
                                selectrows = dt.Select("zpclassid = " + strzpclassid + " and eranumber =" + i.ToString().Trim() + " and (fathercode = '' or fathercode IS NULL)", dt.Columns["printid"].ColumnName + "," + dt.Columns["Entityid"].ColumnName + " asc");
                                if (selectrows.Length > 0)
                                {
                                    for (int j = 0; j < selectrows.Length; j++)
                                    {
                                        // With eranum 6 and generation 9, V is 3, or 4 when the
                                        // blank first column is used.
                                        int V = isTrueFirst ? i - eranum + 1 : i - eranum;

                                        ArrayEntityId[V] = selectrows[j]["EntityId"].ToString().Trim();
                                        Arrayname[V] = selectrows[j]["name"].ToString().Trim();
                                        Arrayhangmemo[V] = selectrows[j]["hangmemo"].ToString().Trim();
                                        Arrayaliasname[V] = selectrows[j]["aliasname"].ToString().Trim();
                                        ArrayHUI[V] = selectrows[j]["HUI"].ToString().Trim();
                                        ArrayH[V] = selectrows[j]["H"].ToString().Trim();
                                        ArrayZ[V] = selectrows[j]["Z"].ToString().Trim();
                                        Arraybirth[V] = selectrows[j]["birth"].ToString().Trim();
                                        Arrayobiit[V] = selectrows[j]["obiit"].ToString().Trim() + selectrows[j]["bury"].ToString().Trim();
                                        Arraywife[V] = selectrows[j]["wife"].ToString().Trim();
                                        ArrayIsObiit[V] = (selectrows[j]["IsObiit"].ToString().Equals("1") && selectrows[j]["PId"].ToString().Equals("1")) ? "1" : "0";
                                        Arraynamememo[V] = selectrows[j]["namememo"].ToString().Trim();
                                        Arrayzupumemo[V] = selectrows[j]["zupumemo"].ToString().Trim();
                                        Arrayfather[V] = selectrows[j]["father"].ToString().Trim();
                                        ArrayfamilyId[V] = selectrows[j]["familyId"].ToString().Trim();
                                        Arrayfamilytype[V] = selectrows[j]["familytype"].ToString().Trim();
                                        ArrayNameCode[V] = selectrows[j]["NameCode"].ToString().Trim();
                                        ArrayFatherCode[V] = selectrows[j]["FatherCode"].ToString().Trim();
                                        ArrayPageCode[V] = selectrows[j]["PageCode"].ToString().Trim();
                                        ArrayTreeCode[V] = selectrows[j]["TreeCode"].ToString().Trim();

                                        ArrayPageA[V] = selectrows[j]["PageA"].ToString().Trim();
                                        ArrayTreePageB[V] = selectrows[j]["TreePageB"].ToString().Trim();
                                        ArrayTreePageC[V] = selectrows[j]["TreePageC"].ToString().Trim();
                                        ArrayTreePageD[V] = selectrows[j]["TreePageD"].ToString().Trim();

                                        // Both calls pass V + 1, the column just right of this
                                        // person.
                                        if (isTrueFirst)
                                        {
                                            PrintDropChildItem(dt, selectrows[j]["namecode"].ToString().Trim(), int.Parse(selectrows[j]["eranumber"].ToString().Trim())-eranum+2);
                                        }
                                        else
                                        {
                                            PrintDropChildItem(dt, selectrows[j]["namecode"].ToString().Trim(), int.Parse(selectrows[j]["eranumber"].ToString().Trim())-eranum+1);
                                        }
                                    }
                                }
                            }

                            //已有的命名编号
                            List<string> HaveName = DbEngine.GetFieldsList("NameCode", "eranumber >=" + eranum + " and eranumber <" + eranum2, dt);
                            //标记层级的数据
                            for (int i = eranum + 1; i <= eranum2; i++)
                            {
                                // People in the window's later generations whose father code is
                                // not in HaveName cannot be reached from this window's roots, so
                                // they are placed in their own column and recursed from there.
                                selectrows = dt.Select("zpclassid = " + strzpclassid + " and eranumber =" + i.ToString().Trim() + " and fathercode <> ''", dt.Columns["printid"].ColumnName + "," + dt.Columns["EntityId"].ColumnName + " asc");
                                if (selectrows.Length > 0)
                                {
                                    for (int j = 0; j < selectrows.Length; j++)
                                    {
                                        if (HaveName.IndexOf(selectrows[j]["Fathercode"].ToString()) == -1)
                                        {
                                            int V = isTrueFirst ? i - eranum + 1 : i - eranum;

                                            ArrayEntityId[V] = selectrows[j]["EntityId"].ToString().Trim();
                                            Arrayname[V] = selectrows[j]["name"].ToString().Trim();
                                            Arrayhangmemo[V] = selectrows[j]["hangmemo"].ToString().Trim();
                                            Arrayaliasname[V] = selectrows[j]["aliasname"].ToString().Trim();
                                            ArrayHUI[V] = selectrows[j]["HUI"].ToString().Trim();
                                            ArrayH[V] = selectrows[j]["H"].ToString().Trim();
                                            ArrayZ[V] = selectrows[j]["Z"].ToString().Trim();
                                            Arraybirth[V] = selectrows[j]["birth"].ToString().Trim();
                                            Arrayobiit[V] = selectrows[j]["obiit"].ToString().Trim() + selectrows[j]["bury"].ToString().Trim();
                                            Arraywife[V] = selectrows[j]["wife"].ToString().Trim();
                                            ArrayIsObiit[V] = (selectrows[j]["IsObiit"].ToString().Equals("1") && selectrows[j]["PId"].ToString().Equals("1")) ? "1" : "0";
                                            Arraynamememo[V] = selectrows[j]["namememo"].ToString().Trim();
                                            Arrayzupumemo[V] = selectrows[j]["zupumemo"].ToString().Trim();
                                            Arrayfather[V] = selectrows[j]["father"].ToString().Trim();
                                            ArrayfamilyId[V] = selectrows[j]["familyId"].ToString().Trim();
                                            Arrayfamilytype[V] = selectrows[j]["familytype"].ToString().Trim();
                                            ArrayNameCode[V] = selectrows[j]["NameCode"].ToString().Trim();
                                            ArrayFatherCode[V] = selectrows[j]["FatherCode"].ToString().Trim();
                                            ArrayPageCode[V] = selectrows[j]["PageCode"].ToString().Trim();
                                            ArrayTreeCode[V] = selectrows[j]["TreeCode"].ToString().Trim();
                                            ArrayPageA[V] = selectrows[j]["PageA"].ToString().Trim();
                                            ArrayTreePageB[V] = selectrows[j]["TreePageB"].ToString().Trim();
                                            ArrayTreePageC[V] = selectrows[j]["TreePageC"].ToString().Trim();
                                            ArrayTreePageD[V] = selectrows[j]["TreePageD"].ToString().Trim();

                                            if (isTrueFirst)
                                            {
                                                PrintDropChildItem(dt, selectrows[j]["namecode"].ToString().Trim(), int.Parse(selectrows[j]["eranumber"].ToString().Trim()) - eranum + 2);
                                            }
                                            else
                                            {
                                                PrintDropChildItem(dt, selectrows[j]["namecode"].ToString().Trim(), int.Parse(selectrows[j]["eranumber"].ToString().Trim()) - eranum + 1);
                                            }
                                        }
                                    }
                                }
                            }

                            // The next window starts at eranum2, so this window's last generation
                            // becomes the next window's first column, where its people are placed
                            // again with reduced detail.
                            eranum = eranum2;
                        }
                        else
                        {
                            // A generation with no named roots is skipped one at a time until a
                            // generation with rows is found or eranumsum is reached.
                            eranum = eranum + 1;
                        }

                        // ArrayeraA stays null until the first window with rows, so no record is
                        // written before then; afterwards each pass appends whatever the arrays
                        // currently hold as one more ds.
                        if (ArrayeraA != null)
                        {
                            XMLsave();
                        }
                        OneLine = true;

                    } while (eranum < eranumsum);
                }
            }
        }

        /// <summary>
        /// Places the children of the person with name code id in column length, recursing into
        /// each child's own children; when the person has no child in the current window it writes
        /// the accumulated row with XMLsave and resets the person arrays, so each leaf ends one ds.
        /// </summary>
        private void PrintDropChildItem(DataTable dt, string id, int length)
        {
            // Only children in the current class and inside the window generations eranum..eranum2
            // count, ordered by printid then EntityId; children beyond eranum2 are left for the
            // next window.
            DataRow[] tables = dt.Select("zpclassid = " + strzpclassid + " and (eranumber >=" + eranum + " AND eranumber <=" + eranum2 + ") and (" + dt.Columns["fathercode"].ColumnName + "='" + id + "')", dt.Columns["printid"].ColumnName + "," + dt.Columns["EntityId"].ColumnName + " asc");
            // No child inside the window means this path is complete: the row is saved first, then
            // the person arrays are replaced with their defaults for the next path.
            if (tables.Length == 0)
            {
                // The era and generation heading arrays are not reset, so the next row of this
                // window reuses them.
                XMLsave();
                ArrayEntityId = new string[rowsnum];
                Arrayname = new string[rowsnum];
                Arrayhangmemo = new string[rowsnum];
                Arrayline = new string[rowsnum];
                Arrayaliasname = new string[rowsnum];
                Arraybirth = new string[rowsnum];
                Arrayobiit = new string[rowsnum];
                Arraywife = new string[rowsnum];
                ArrayIsObiit = new string[rowsnum];
                Arraynamememo = new string[rowsnum];
                Arrayzupumemo = new string[rowsnum];
                Arrayfather = new string[rowsnum];
                ArrayfamilyId = new string[rowsnum];
                Arrayfamilytype = new string[rowsnum];
                ArrayNameCode = new string[rowsnum];
                ArrayFatherCode = new string[rowsnum];
                ArrayPageCode = new string[rowsnum];
                ArrayTreeCode = new string[rowsnum];

                ArrayPageA = new string[rowsnum];
                ArrayTreePageB = new string[rowsnum];
                ArrayTreePageC = new string[rowsnum];
                ArrayTreePageD = new string[rowsnum];

                ArrayZ = new string[rowsnum];
                ArrayH = new string[rowsnum];
                ArrayHUI = new string[rowsnum];

                for (int i = 0; i < rowsnum; i++)
                {
                    ArrayEntityId[i] = "";
                    Arrayname[i] = "";
                    Arrayhangmemo[i] = "";
                    Arrayline[i] = "0";
                    Arrayaliasname[i] = "";
                    Arraybirth[i] = "";
                    Arrayobiit[i] = "";
                    Arraywife[i] = "";
                    ArrayIsObiit[i] = "";
                    Arraynamememo[i] = "";
                    Arrayzupumemo[i] = "";
                    Arrayfather[i] = "";
                    ArrayfamilyId[i] = "100";
                    Arrayfamilytype[i] = "";
                    ArrayNameCode[i] = "";
                    ArrayFatherCode[i] = "";
                    ArrayPageCode[i] = "";
                    ArrayTreeCode[i] = "";

                    ArrayPageA[i] = "";
                    ArrayTreePageB[i] = "";
                    ArrayTreePageC[i] = "";
                    ArrayTreePageD[i] = "";

                    ArrayZ[i] = "";
                    ArrayH[i] = "";
                    ArrayHUI[i] = "";
                }
                return;
            }

            // Marks this column as having siblings still to place; later siblings' rows draw
            // connector "3" in columns still marked.
            lengthvalue[length] = 1;
            int temp = 0;   //判断是否是最后一个

            for (int i = 0; i < tables.Length; i++)
            {
                // At the last sibling the mark is cleared before the row is built, so deeper rows
                // under it no longer get "3" in this column.
                if (i == tables.Length - 1)
                {
                    temp = 1;
                    lengthvalue[length] = 0;
                }

                if (tables.Length > 1)
                {
                    // From the second sibling on, the previous sibling's subtree has ended with a
                    // save and reset, so the connector "3" is restored in every ancestor column
                    // that still has siblings pending.
                    if (i != 0)
                    {
                        for (int j = 0; j < length; j++)
                        {
                            if (lengthvalue[j] != 0 && tables.Length > 1)
                            {
                                Arrayline[j] = "3";
                            }
                        }
                    }

                    // With three siblings the rows get "2", "2" and then "4" in this column.
                    if (temp != 1)
                    {
                        Arrayline[length] = "2";
                    }
                    else
                    {
                        Arrayline[length] = "4";
                    }
                }
                else
                {
                    // A single child gets "1", and is moved right past generations with no one in
                    // them.
                    Arrayline[length] = "1";
                    // Example: eranum 6, no blank column, length 1 and a child of generation 8; 8
                    // > 7 moves length to 2 and marks it "1", then 8 > 8 fails, so the child lands
                    // in column 2; with several siblings this shift is not applied.
                    while (int.Parse(tables[i]["eranumber"].ToString().Trim()) > length + eranum - ColumnShift)
                    {
                        // An out-of-range column is swallowed here, but the window filter keeps
                        // the child's generation at or below eranum2, which keeps the final column
                        // within the arrays.
                        try
                        {
                            length = length + 1;
                            Arrayline[length] = "1";
                        }
                        catch { }
                    }
                }

                // The child's fields overwrite whatever is in column length; earlier columns keep
                // their values so the row carries the whole path.
                ArrayEntityId[length] = tables[i]["EntityId"].ToString().Trim();
                Arrayname[length] = tables[i]["name"].ToString().Trim();

                string Tone = tables[i]["hangmemo"].ToString().Trim();
                Arrayhangmemo[length] = Tone;
                Arrayaliasname[length] = tables[i]["aliasname"].ToString().Trim();
                ArrayHUI[length] = tables[i]["HUI"].ToString().Trim();
                ArrayH[length] = tables[i]["H"].ToString().Trim();
                ArrayZ[length] = tables[i]["Z"].ToString().Trim();
                Arraybirth[length] = tables[i]["birth"].ToString().Trim();
                Arrayobiit[length] = tables[i]["obiit"].ToString().Trim() + tables[i]["bury"].ToString().Trim();
                Arraywife[length] = tables[i]["wife"].ToString().Trim();
                ArrayIsObiit[length] = (tables[i]["IsObiit"].ToString().Equals("1") && tables[i]["PId"].ToString().Equals("1")) ? "1" : "0";
                Arraynamememo[length] = tables[i]["namememo"].ToString().Trim();
                Arrayzupumemo[length] = tables[i]["zupumemo"].ToString().Trim();
                Arrayfather[length] = tables[i]["father"].ToString().Trim();
                ArrayfamilyId[length] = tables[i]["familyId"].ToString().Trim();
                Arrayfamilytype[length] = tables[i]["familytype"].ToString().Trim();
                ArrayNameCode[length] = tables[i]["NameCode"].ToString().Trim();
                ArrayFatherCode[length] = tables[i]["FatherCode"].ToString().Trim();
                ArrayPageCode[length] = tables[i]["PageCode"].ToString().Trim();
                ArrayTreeCode[length] = tables[i]["TreeCode"].ToString().Trim();
                ArrayPageA[length] = tables[i]["PageA"].ToString().Trim();
                ArrayTreePageB[length] = tables[i]["TreePageB"].ToString().Trim();
                ArrayTreePageC[length] = tables[i]["TreePageC"].ToString().Trim();
                ArrayTreePageD[length] = tables[i]["TreePageD"].ToString().Trim();

                // A child in the last column still recurses with length equal to rowsnum; a child
                // found there would index past the arrays, and any exception from deeper levels is
                // swallowed so the remaining siblings are still placed.
                if (length < rowsnum)
                {
                    try
                    {
                        PrintDropChildItem(dt, tables[i]["namecode"].ToString().Trim(), length + 1);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Appends one ds element built from the current heading and person arrays, which must all
        /// be allocated; it reloads and rewrites the whole file each time, so the file made by
        /// PrintTerr must already exist with its NewDataSet root.
        /// </summary>
        private void XMLsave()
        {
            //保存进Xml并延伸节点
            XmlDocument xmlDoc = new XmlDocument();
            // Reading the file on each call means every record sees the ones written before it.
            xmlDoc.Load(XmlPath + FileName);

            // New records go under the NewDataSet root created by PrintTerr.
            XmlNode xmlnode = xmlDoc.SelectSingleNode("NewDataSet");


            XmlElement ds = xmlDoc.CreateElement("ds");

            XmlElement OrderID1 = xmlDoc.CreateElement("OrderID");
            OrderID1.InnerText = OrderID.ToString().Trim();
            ds.AppendChild(OrderID1);

            

            XmlElement strxs1 = xmlDoc.CreateElement("strxs");
            strxs1.InnerText = strxs;
            ds.AppendChild(strxs1);
            XmlElement strgeneal1 = xmlDoc.CreateElement("strgeneal");
            strgeneal1.InnerText = strgeneal;
            ds.AppendChild(strgeneal1);
            XmlElement strbranch1 = xmlDoc.CreateElement("strbranch");
            strbranch1.InnerText = strbranch;
            ds.AppendChild(strbranch1);
            XmlElement strclique1 = xmlDoc.CreateElement("strclique");
            strclique1.InnerText = strclique;
            ds.AppendChild(strclique1);

            XmlElement strzpclassid1 = xmlDoc.CreateElement("strzpclassid");
            strzpclassid1.InnerText = strzpclassid;
            ds.AppendChild(strzpclassid1);

            // strera carries the window counter eranumber, so all rows of one window share the
            // same value.
            XmlElement strera = xmlDoc.CreateElement("strera");
            strera.InnerText = eranumber.ToString().Trim();
            ds.AppendChild(strera);

            // Element names carry the column index, so with rowsnum 5 a ds holds name0 to name4,
            // line0 to line4 and so on.
            for (int i = 0; i < rowsnum; i++)
            {
                string streraA = "streraA" + i.ToString().Trim();
                XmlElement strdataA = xmlDoc.CreateElement(streraA);
                strdataA.InnerText = ArrayeraA[i].ToString().Trim();
                ds.AppendChild(strdataA);

                string streraB = "streraB" + i.ToString().Trim();
                XmlElement strdataB = xmlDoc.CreateElement(streraB);
                strdataB.InnerText = ArrayeraB[i].ToString().Trim();
                ds.AppendChild(strdataB);

                string streraC = "streraC" + i.ToString().Trim();
                XmlElement strdataC = xmlDoc.CreateElement(streraC);
                strdataC.InnerText = ArrayeraC[i].ToString().Trim();
                ds.AppendChild(strdataC);

                string GenerationA1 = "GenerationA" + i.ToString().Trim();
                XmlElement GenerationA = xmlDoc.CreateElement(GenerationA1);
                GenerationA.InnerText = ArrayGenerationA[i].ToString().Trim();
                ds.AppendChild(GenerationA);

                string GenerationB1 = "GenerationB" + i.ToString().Trim();
                XmlElement GenerationB = xmlDoc.CreateElement(GenerationB1);
                GenerationB.InnerText = ArrayGenerationB[i].ToString().Trim();
                ds.AppendChild(GenerationB);

                string GenerationC1 = "GenerationC" + i.ToString().Trim();
                XmlElement GenerationC = xmlDoc.CreateElement(GenerationC1);
                GenerationC.InnerText = ArrayGenerationC[i].ToString().Trim();
                ds.AppendChild(GenerationC);

                string line1 = "line" + i.ToString().Trim();
                XmlElement line = xmlDoc.CreateElement(line1);
                line.InnerText = Arrayline[i].ToString().Trim();
                ds.AppendChild(line);

                string EntityId1 = "EntityId" + i.ToString().Trim();
                XmlElement EntityId = xmlDoc.CreateElement(EntityId1);
                EntityId.InnerText = ArrayEntityId[i].ToString().Trim();
                ds.AppendChild(EntityId);

                string name1 = "name" + i.ToString().Trim();
                XmlElement name = xmlDoc.CreateElement(name1);
                name.InnerText = Arrayname[i].ToString().Trim();
                ds.AppendChild(name);

                string hangmemo1 = "hangmemo" + i.ToString().Trim();
                XmlElement hangmemo = xmlDoc.CreateElement(hangmemo1);
                hangmemo.InnerText = Arrayhangmemo[i].ToString().Trim();
                ds.AppendChild(hangmemo);

                string aliasname1 = "aliasname" + i.ToString().Trim();
                XmlElement aliasname = xmlDoc.CreateElement(aliasname1);
                aliasname.InnerText = Arrayaliasname[i].ToString().Trim();
                ds.AppendChild(aliasname);

                string birth1 = "birth" + i.ToString().Trim();
                XmlElement birth = xmlDoc.CreateElement(birth1);
                birth.InnerText = Arraybirth[i].ToString().Trim();
                ds.AppendChild(birth);

                string obiit1 = "obiit" + i.ToString().Trim();
                XmlElement obiit = xmlDoc.CreateElement(obiit1);
                obiit.InnerText = Arrayobiit[i].ToString().Trim();
                ds.AppendChild(obiit);

                string wife1 = "wife" + i.ToString().Trim();
                XmlElement wife = xmlDoc.CreateElement(wife1);
                wife.InnerText = Arraywife[i].ToString().Trim();
                ds.AppendChild(wife);

                string IsObiit1 = "IsObiit" + i.ToString().Trim();
                XmlElement IsObiit = xmlDoc.CreateElement(IsObiit1);
                IsObiit.InnerText = ArrayIsObiit[i].ToString().Trim();
                ds.AppendChild(IsObiit);

                string namememo1 = "namememo" + i.ToString().Trim();
                XmlElement namememo = xmlDoc.CreateElement(namememo1);
                namememo.InnerText = Arraynamememo[i].ToString().Trim();
                ds.AppendChild(namememo);

                string zupumemo1 = "zupumemo" + i.ToString().Trim();
                XmlElement zupumemo = xmlDoc.CreateElement(zupumemo1);
                zupumemo.InnerText = Arrayzupumemo[i].ToString().Trim();
                ds.AppendChild(zupumemo);

                string father1 = "father" + i.ToString().Trim();
                XmlElement father = xmlDoc.CreateElement(father1);
                father.InnerText = Arrayfather[i].ToString().Trim();
                ds.AppendChild(father);

                string familyId1 = "familyId" + i.ToString().Trim();
                XmlElement familyId = xmlDoc.CreateElement(familyId1);
                familyId.InnerText = ArrayfamilyId[i].ToString().Trim();
                ds.AppendChild(familyId);

                string familytype1 = "familytype" + i.ToString().Trim();
                XmlElement familytype = xmlDoc.CreateElement(familytype1);
                familytype.InnerText = Arrayfamilytype[i].ToString().Trim();
                ds.AppendChild(familytype);

                string NameCode1 = "NameCode" + i.ToString().Trim();
                XmlElement NameCode = xmlDoc.CreateElement(NameCode1);
                NameCode.InnerText = ArrayNameCode[i].ToString().Trim();
                ds.AppendChild(NameCode);

                string FatherCode1 = "FatherCode" + i.ToString().Trim();
                XmlElement FatherCode = xmlDoc.CreateElement(FatherCode1);
                FatherCode.InnerText = ArrayFatherCode[i].ToString().Trim();
                ds.AppendChild(FatherCode);

                string PageCode1 = "PageCode" + i.ToString().Trim();
                XmlElement PageCode = xmlDoc.CreateElement(PageCode1);
                PageCode.InnerText = ArrayPageCode[i].ToString().Trim();
                ds.AppendChild(PageCode);

                string TreeCode1 = "TreeCode" + i.ToString().Trim();
                XmlElement TreeCode = xmlDoc.CreateElement(TreeCode1);
                TreeCode.InnerText = ArrayTreeCode[i].ToString().Trim();
                ds.AppendChild(TreeCode);

                string PageA1 = "PageA" + i.ToString().Trim();
                XmlElement PageA = xmlDoc.CreateElement(PageA1);
                PageA.InnerText = ArrayPageA[i].ToString().Trim();
                ds.AppendChild(PageA);
                string TreePageB1 = "TreePageB" + i.ToString().Trim();
                XmlElement TreePageB = xmlDoc.CreateElement(TreePageB1);
                TreePageB.InnerText = ArrayTreePageB[i].ToString().Trim();
                ds.AppendChild(TreePageB);
                string TreePageC1 = "TreePageC" + i.ToString().Trim();
                XmlElement TreePageC = xmlDoc.CreateElement(TreePageC1);
                TreePageC.InnerText = ArrayTreePageC[i].ToString().Trim();
                ds.AppendChild(TreePageC);
                string TreePageD1 = "TreePageD" + i.ToString().Trim();
                XmlElement TreePageD = xmlDoc.CreateElement(TreePageD1);
                TreePageD.InnerText = ArrayTreePageD[i].ToString().Trim();
                ds.AppendChild(TreePageD);

                string Z1 = "Z" + i.ToString().Trim();
                XmlElement Z = xmlDoc.CreateElement(Z1);
                Z.InnerText = ArrayZ[i].ToString().Trim();
                ds.AppendChild(Z);

                string H1 = "H" + i.ToString().Trim();
                XmlElement H = xmlDoc.CreateElement(H1);
                H.InnerText = ArrayH[i].ToString().Trim();
                ds.AppendChild(H);

                string HUI1 = "HUI" + i.ToString().Trim();
                XmlElement HUI = xmlDoc.CreateElement(HUI1);
                HUI.InnerText = ArrayHUI[i].ToString().Trim();
                ds.AppendChild(HUI);
            }

            // The ds is attached only after all its children are built, then the file is saved at
            // once.
            xmlnode.AppendChild(ds);
            xmlDoc.Save(XmlPath + FileName);

            // OrderID advances only after a successful save.
            OrderID = OrderID + 1;
        }

        /// <summary>
        /// Writes one single-column ds per person of the current class with generation from era1 to
        /// era2, ordered by generation, father, father code and family id; it reads strzpclassid,
        /// the headers and eranumber, and appends to the existing file, saving once after all rows.
        /// </summary>
        private void PrintTwo(DataTable dt, int era1, int era2)
        {
            DataRow[] selectrows = dt.Select("zpclassid = " + strzpclassid + " and eranumber >=" + era1.ToString().Trim() + " AND eranumber <=" + era2.ToString().Trim(), dt.Columns["eraNumber"].ColumnName + "," + dt.Columns["father"].ColumnName + "," + dt.Columns["fathercode"].ColumnName + "," + dt.Columns["familyid"].ColumnName + " asc");
            if (selectrows.Length > 0)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(XmlPath + FileName);
                XmlNode xmlnode = xmlDoc.SelectSingleNode("NewDataSet");

                // Holds the previous row's generation so the era label is written only on the
                // first person of each generation.
                string teg = string.Empty;
                foreach (DataRow dr in selectrows)
                {
                    XmlElement ds = xmlDoc.CreateElement("ds");

                    XmlElement OrderID1 = xmlDoc.CreateElement("OrderID");
                    OrderID1.InnerText = OrderID.ToString().Trim();
                    ds.AppendChild(OrderID1);

                    XmlElement strxs1 = xmlDoc.CreateElement("strxs");
                    strxs1.InnerText = strxs;
                    ds.AppendChild(strxs1);
                    XmlElement strgeneal1 = xmlDoc.CreateElement("strgeneal");
                    strgeneal1.InnerText = strgeneal;
                    ds.AppendChild(strgeneal1);
                    XmlElement strbranch1 = xmlDoc.CreateElement("strbranch");
                    strbranch1.InnerText = strbranch;
                    ds.AppendChild(strbranch1);
                    XmlElement strclique1 = xmlDoc.CreateElement("strclique");
                    strclique1.InnerText = strclique;
                    ds.AppendChild(strclique1);

                    XmlElement strzpclassid1 = xmlDoc.CreateElement("strzpclassid");
                    strzpclassid1.InnerText = strzpclassid;
                    ds.AppendChild(strzpclassid1);

                    XmlElement strera = xmlDoc.CreateElement("strera");
                    strera.InnerText = eranumber.ToString().Trim();
                    ds.AppendChild(strera);

                    // Records here use a fixed line1 of "Noline" instead of per-column connector
                    // codes.
                    string line1 = "line1";
                    XmlElement line = xmlDoc.CreateElement(line1);
                    line.InnerText = "Noline";
                    ds.AppendChild(line);

                    string streraA = "streraA0";
                    XmlElement streraD = xmlDoc.CreateElement(streraA);
                    // Example: rows of generations 3, 3, 4 get labels for 3, then "", then 4.
                    if (teg.Equals(dr["eranumber"].ToString().Trim()))
                    {
                        streraD.InnerText = "";
                    }
                    else
                    {
                        streraD.InnerText = NewsCode.geteranmae(int.Parse(dr["eranumber"].ToString().Trim())) + "世";
                    }
                    teg = dr["eranumber"].ToString().Trim();
                    ds.AppendChild(streraD);

                    string streraB = "streraB0";
                    XmlElement strdataB = xmlDoc.CreateElement(streraB);
                    // streraB0 always shows the generation of the first selected row, the same for
                    // every record of this call.
                    strdataB.InnerText = NewsCode.geteranmae(int.Parse(selectrows[0]["eranumber"].ToString().Trim())) + "世";
                    ds.AppendChild(strdataB);

                    string EntityId1 = "EntityId0";
                    XmlElement EntityId = xmlDoc.CreateElement(EntityId1);
                    EntityId.InnerText = dr["EntityId"].ToString().Trim();
                    ds.AppendChild(EntityId);

                    string name1 = "name0";
                    XmlElement name = xmlDoc.CreateElement(name1);
                    name.InnerText = dr["name"].ToString().Trim();
                    ds.AppendChild(name);

                    string hangmemo1 = "hangmemo0";
                    XmlElement hangmemo = xmlDoc.CreateElement(hangmemo1);
                    hangmemo.InnerText = dr["hangmemo"].ToString().Trim();
                    ds.AppendChild(hangmemo);

                    string aliasname1 = "aliasname0";
                    XmlElement aliasname = xmlDoc.CreateElement(aliasname1);
                    aliasname.InnerText = dr["aliasname"].ToString().Trim();
                    ds.AppendChild(aliasname);

                    string birth1 = "birth0";
                    XmlElement birth = xmlDoc.CreateElement(birth1);
                    birth.InnerText = dr["birth"].ToString().Trim();
                    ds.AppendChild(birth);

                    string obiit1 = "obiit0";
                    XmlElement obiit = xmlDoc.CreateElement(obiit1);
                    // Unlike the main path, obiit is written without bury, and IsObiit is copied
                    // raw without the PId check.
                    obiit.InnerText = dr["obiit"].ToString().Trim();
                    ds.AppendChild(obiit);

                    string wife1 = "wife0";
                    XmlElement wife = xmlDoc.CreateElement(wife1);
                    wife.InnerText = dr["wife"].ToString().Trim();
                    ds.AppendChild(wife);

                    string IsObiit1 = "IsObiit0";
                    XmlElement IsObiit = xmlDoc.CreateElement(IsObiit1);
                    IsObiit.InnerText = dr["IsObiit"].ToString().Trim();
                    ds.AppendChild(IsObiit);

                    string namememo1 = "namememo0";
                    XmlElement namememo = xmlDoc.CreateElement(namememo1);
                    namememo.InnerText = dr["namememo"].ToString().Trim();
                    ds.AppendChild(namememo);

                    string zupumemo1 = "zupumemo0";
                    XmlElement zupumemo = xmlDoc.CreateElement(zupumemo1);
                    zupumemo.InnerText = dr["zupumemo"].ToString().Trim();
                    ds.AppendChild(zupumemo);

                    string father1 = "father0";
                    XmlElement father = xmlDoc.CreateElement(father1);
                    father.InnerText = dr["father"].ToString().Trim();
                    ds.AppendChild(father);

                    string familytype1 = "familytype0";
                    XmlElement familytype = xmlDoc.CreateElement(familytype1);
                    familytype.InnerText = dr["familytype"].ToString().Trim();
                    ds.AppendChild(familytype);

                    string NameCode1 = "NameCode0";
                    XmlElement NameCode = xmlDoc.CreateElement(NameCode1);
                    NameCode.InnerText = dr["NameCode"].ToString().Trim();
                    ds.AppendChild(NameCode);

                    string FatherCode1 = "FatherCode0";
                    XmlElement FatherCode = xmlDoc.CreateElement(FatherCode1);
                    FatherCode.InnerText = dr["FatherCode"].ToString().Trim();
                    ds.AppendChild(FatherCode);

                    xmlnode.AppendChild(ds);

                    OrderID = OrderID + 1;
                }

                // All records of this call are written by a single save.
                xmlDoc.Save(XmlPath + FileName);
            }
        }

        /// <summary>
        /// 读取世代规则
        /// </summary>
        /// <param name="dtEra">世代</param>
        /// <param name="dtM">分支</param>
        /// <param name="EraNumber">世代号</param>
        /// <param name="ZpClassId">分支ID</param>
        /// <param name="abc">规则类别</param>
        /// <returns></returns>
        private string GetGeneration(System.Data.DataTable dtEra, System.Data.DataTable dtM, string EraNumber, string ZpClassId, string abc )
        {
            // Looks up the naming rule for generation EraNumber in class ZpClassId, climbing to
            // parent classes while none is found; returns empty when no class in the walk has one.
            string returnstr = string.Empty;
            // "c" selects GenerationC, "b" selects GenerationB, and any other value, including
            // empty, selects GenerationA; case and spaces are ignored.
            string namestr = abc.ToLower().Trim().Equals("c") ? "GenerationC" : (abc.ToLower().Trim().Equals("b") ? "GenerationB" : "GenerationA");
            string zp = ZpClassId;
            // Starting at 6 guarantees the given class is checked once whatever its real cOrder;
            // after that the loop continues only while the parent reached has cOrder above 2.
            int cOrder = 6;

            // Example: a class with no rule for generation 7 moves to its parent of cOrder 4, then
            // to a grandparent of cOrder 3 that has one, which is returned; a parent with cOrder 2
            // ends the walk without being checked.
            while (string.IsNullOrEmpty(returnstr.Trim()) && cOrder > 2)
            {
                returnstr = DbEngine.GetFieldName(namestr, "zpClassId = " + zp + " and EraNumber = " + EraNumber, dtEra);
                
                if (string.IsNullOrEmpty(returnstr.Trim()))
                {
                    //找父类
                    string ppStr = DbEngine.GetFieldName("cParentId", "ClassId =" + zp, dtM);

                    // The parent is looked up in dtM, so only classes loaded with EditId below 32
                    // can be climbed to.
                    DataRow[] dtrowm = dtM.Select("classId =" + ppStr);
                    if (dtrowm.Length > 0)
                    {
                        zp = dtrowm[0]["Classid"].ToString();
                        cOrder = int.Parse(dtrowm[0]["cOrder"].ToString());
                    }
                    else
                    {
                        // A missing parent ends the loop with whatever the last lookup returned.
                        cOrder = 0;
                    }
                }
            }
            // Returns the first non-empty rule found, or the empty or blank value of the last
            // lookup when the walk ends without one.
            return returnstr;
        }

    }
}
