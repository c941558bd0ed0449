/*
 * Builds an XML file of genealogy print records. PrintTerr stores the era bounds, print type, slot
 * count and output location, then writes a fresh file holding only a declaration and an empty
 * NewDataSet root. It then hands the table to PrintbindCterr. XMLsave and PrintTwo each reload
 * that file, append ds elements under NewDataSet and save it again, so the file has to exist
 * before either runs. XMLsave writes one ds whose children carry an index suffix per slot, read
 * from the parallel era, generation and B-prefixed arrays, while PrintTwo writes one ds per
 * selected DataRow. Both writers stamp the shared OrderID counter, the header strings and
 * eranumber into every ds.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Windows.Forms;
using SSGlobals;
using SSHelper;

namespace BriveNex
{
    public partial class ZpTreeXml_bak
    {
        #region //同源数据结构

        /// <summary>
        /// 世代
        /// </summary>
        private int eranumber;
        /// <summary>
        /// 枚举世代的开始字辈
        /// </summary>
        private string[] ArrayeraA;
        /// <summary>
        /// 枚举世代的结束字辈
        /// </summary>
        private string[] ArrayeraB;
        /// <summary>
        /// 出生-卒日期
        /// </summary>
        private string[] ArrayeraC;
        /// <summary>
        /// 枚举世代的开始代
        /// </summary>
        private string[] ArrayGenerationA;
        /// <summary>
        /// 枚举世代的结束代
        /// </summary>
        private string[] ArrayGenerationB;
        /// <summary>
        /// 出生-卒年份
        /// </summary>
        private string[] ArrayGenerationC;
        /// <summary>
        /// 名字
        /// </summary>
        private string[] Arrayname;
        /// <summary>
        /// 讳名
        /// </summary>
        private string[] Arrayhangmemo;
        /// <summary>
        /// 线
        /// </summary>
        private string[] Arrayline;
        /// <summary>
        /// 字
        /// </summary>
        private string[] Arrayaliasname;
        /// <summary>
        /// 生年
        /// </summary>
        private string[] Arraybirth;
        /// <summary>
        /// 卒年
        /// </summary>
        private string[] Arrayobiit;
        /// <summary>
        /// 妻
        /// </summary>
        private string[] Arraywife;
        /// <summary>
        /// 子
        /// </summary>
        private string[] Arraychildren;
        /// <summary>
        /// 名字备忘
        /// </summary>
        private string[] Arraynamememo;
        /// <summary>
        /// 祖谱备忘
        /// </summary>
        private string[] Arrayzupumemo;
        /// <summary>
        /// 父亲
        /// </summary>
        private string[] Arrayfather;
        /// <summary>
        /// 家族类型
        /// </summary>
        private string[] Arrayfamilytype;
        /// <summary>
        /// 编号字母
        /// </summary>
        private string[] ArrayNameCode;
        /// <summary>
        /// 页数
        /// </summary>
        private string[] ArrayPageA;
        /// <summary>
        /// 页数
        /// </summary>
        private string[] ArrayTreePageB;
        /// <summary>
        /// 页数
        /// </summary>
        private string[] ArrayTreePageC;
        /// <summary>
        /// 页数
        /// </summary>
        private string[] ArrayTreePageD;
        /// <summary>
        /// 隐藏编号
        /// </summary>
        private string[] ArrayEntityId;
        /// <summary>
        /// 男家的地址
        /// </summary>
        private string[] ArrayZ;
        /// <summary>
        /// 女家的地址
        /// </summary>
        private string[] ArrayH;
        /// <summary>
        /// 女家的地址
        /// </summary>
        private string[] ArrayHUI;
        /// <summary>
        /// 子辈字A
        /// </summary>
        private string[] ArrayChilNA;
        /// <summary>
        /// 子辈字B
        /// </summary>
        private string[] ArrayChilNB;
        /// <summary>
        /// 子女生月日
        /// </summary>
        private string[] ArrayChilA;
        /// <summary>
        /// 子女生月日
        /// </summary>
        private string[] ArrayChilB;
        /// <summary>
        /// 妻的类型
        /// </summary>
        private string[] ArrayWifeType;
        /// <summary>
        /// 妻子名字
        /// </summary>
        private string[] ArrayWifeName;
        /// <summary>
        /// 妻子备忘A领卷条
        /// </summary>
        private string[] ArrayWifeMemoA;
        /// <summary>
        /// 妻子备忘B领卷条
        /// </summary>
        private string[] ArrayWifeMemoB;
        #endregion //同源数据结构
        #region //同辈数据结构

        /// <summary>
        /// 隐藏编号
        /// </summary>
        private string[] BArrayEntityId;
        /// <summary>
        /// 名字
        /// </summary>
        private string[] BArrayname;
        /// <summary>
        /// 讳名
        /// </summary>
        private string[] BArrayhangmemo;
        /// <summary>
        /// 线
        /// </summary>
        private string[] BArrayline;
        /// <summary>
        /// 字
        /// </summary>
        private string[] BArrayaliasname;
        /// <summary>
        /// 生年
        /// </summary>
        private string[] BArraybirth;
        /// <summary>
        /// 卒年
        /// </summary>
        private string[] BArrayobiit;
        /// <summary>
        /// 妻
        /// </summary>
        private string[] BArraywife;
        /// <summary>
        /// 子
        /// </summary>
        private string[] BArraychildren;
        /// <summary>
        /// 名字备忘
        /// </summary>
        private string[] BArraynamememo;
        /// <summary>
        /// 祖谱备忘
        /// </summary>
        private string[] BArrayzupumemo;
        /// <summary>
        /// 父亲
        /// </summary>
        private string[] BArrayfather;
        /// <summary>
        /// 家族类型
        /// </summary>
        private string[] BArrayfamilytype;
        /// <summary>
        /// 编号字母
        /// </summary>
        private string[] BArrayNameCode;
        /// <summary>
        /// 页数
        /// </summary>
        private string[] BArrayPageA;
        /// <summary>
        /// 页数
        /// </summary>
        private string[] BArrayTreePageB;
        /// <summary>
        /// 页数
        /// </summary>
        private string[] BArrayTreePageC;
        /// <summary>
        /// 页数
        /// </summary>
        private string[] BArrayTreePageD;
        /// <summary>
        /// 男家的地址
        /// </summary>
        private string[] BArrayZ;
        /// <summary>
        /// 女家的地址
        /// </summary>
        private string[] BArrayH;
        /// <summary>
        /// 女家的地址
        /// </summary>
        private string[] BArrayHUI;
        /// <summary>
        /// 子辈字A
        /// </summary>
        private string[] BArrayChilNA;
        /// <summary>
        /// 子辈字B
        /// </summary>
        private string[] BArrayChilNB;
        /// <summary>
        /// 子女生月日
        /// </summary>
        private string[] BArrayChilA;
        /// <summary>
        /// 子女生月日
        /// </summary>
        private string[] BArrayChilB;
        /// <summary>
        /// 妻的类型
        /// </summary>
        private string[] BArrayWifeType;
        /// <summary>
        /// 妻子名字
        /// </summary>
        private string[] BArrayWifeName;
        /// <summary>
        /// 妻子备忘A领卷条
        /// </summary>
        private string[] BArrayWifeMemoA;
        /// <summary>
        /// 妻子备忘B领卷条
        /// </summary>
        private string[] BArrayWifeMemoB;
        #endregion //同辈数据结构
        private int eranum;
        private int eranumsum;
        private int eranum2;
        /// <summary>
        /// Joined to FileName by plain string concatenation, so it needs a trailing separator for
        /// the file to land inside this directory rather than beside it.
        /// </summary>
        private string XmlPath;
        private string FileName;
        private int EraNumberA;
        private int EraNumberB;
        private int EraNumberC;
        /// <summary>
        /// Set from PrintTerr's printtype argument; the meaning of 0, 1 and 2 is given on
        /// PrintTerr.
        /// </summary>
        private int PrintType;

        /// <summary>
        /// 分支树
        /// PrintType 0为全部打印,1打印第一支,2跳过第一支打印
        /// </summary>
        public void PrintTerr(DataTable dt, int Dnumber, string xmlpath, string filename)
        {
            // Passes 0 for all three era numbers and for the print type.
            PrintTerr(dt, Dnumber, xmlpath, filename, 0, 0, 0, 0);
        }

        /// <summary>
        /// 分支树
        /// PrintType 0为全部打印,1打印第一支,2跳过第一支打印
        /// </summary>
        public void PrintTerr(DataTable dt, int Dnumber, string xmlpath, string filename,
                                    int eranumberA, int eranumberB, int eranumberC, int printtype)
        {
            // 打印的时候使用分支树打印
            EraNumberA = eranumberA;
            EraNumberB = eranumberB;
            EraNumberC = eranumberC;
            PrintType = printtype;
            // rowsnum fixes how many indexed slots XMLsave writes per ds, so each array XMLsave
            // reads needs at least Dnumber entries; lengthvalue is resized to the same length.
            rowsnum = Dnumber;
            lengthvalue = new int[rowsnum];
            XmlPath = xmlpath;
            FileName = filename;
            // The folder is created first because XmlDocument.Save throws when the target
            // directory does not exist.
            if (!Directory.Exists(XmlPath))
            {
                Directory.CreateDirectory(XmlPath);
            }
            try
            {
                // Overwrites any file already at the path, so each PrintTerr call starts a new
                // output instead of appending to an earlier one.
                XmlDocument xmldoc = new XmlDocument();
                XmlDeclaration xmldecl;
                // The declaration reads version 1.0, UTF-8 encoding, standalone yes.
                xmldecl = xmldoc.CreateXmlDeclaration("1.0", "utf-8", "yes");
                xmldoc.AppendChild(xmldecl);
                //创建根节点
                XmlElement root1 = xmldoc.CreateElement("", "NewDataSet", "");
                xmldoc.AppendChild(root1);
                xmldoc.Save(XmlPath + FileName);
                xmldoc = null;
            }
            catch
            {
                // Any failure building or saving the empty file shows this message and returns
                // before PrintbindCterr, so nothing further is written.
                MessageBox.Show("操作失败T1。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Reached only after the empty document has been saved, so later steps can load it
            // from disk.
            PrintbindCterr(dt);
        }
        /// <summary>
        /// 保存XML
        /// </summary>
        private void XMLsave()
        {
            // Reloads the whole file on each call, which keeps ds elements appended by earlier
            // calls; Load throws if PrintTerr has not created the file.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(XmlPath + FileName);
            //获取根节点
            XmlNode xn = xmldoc.SelectSingleNode("NewDataSet");
            // One ds per call: seven header fields, then rowsnum groups of indexed fields.
            XmlElement xe1 = xmldoc.CreateElement("ds");
            XmlElement xe2;
            xe2 = xmldoc.CreateElement("OrderID");
            // OrderID is written but not advanced here; only PrintTwo increments it.
            xe2.InnerText = OrderID.ToString().Trim();
            xe1.AppendChild(xe2);
            xe2 = xmldoc.CreateElement("strxs");
            xe2.InnerText = strxs;
            xe1.AppendChild(xe2);
            xe2 = xmldoc.CreateElement("strgeneal");
            xe2.InnerText = strgeneal;
            xe1.AppendChild(xe2);
            xe2 = xmldoc.CreateElement("strbranch");
            xe2.InnerText = strbranch;
            xe1.AppendChild(xe2);
            xe2 = xmldoc.CreateElement("strclique");
            xe2.InnerText = strclique;
            xe1.AppendChild(xe2);
            xe2 = xmldoc.CreateElement("strzpclassid");
            xe2.InnerText = strzpclassid;
            xe1.AppendChild(xe2);
            xe2 = xmldoc.CreateElement("strera");
            // strera records the eranumber field as it stands when XMLsave is called.
            xe2.InnerText = eranumber.ToString().Trim();
            xe1.AppendChild(xe2);
            string strstr, strstrB, strstrC;
            string strsrArrayGen, strsrArrayGenB, strsrArrayGenC;
            // Each slot i adds elements whose names end in i; with rowsnum 3 the ds gets streraA0,
            // streraA1, streraA2 and likewise for every field, so every array read below needs at
            // least rowsnum entries.
            for (int i = 0; i < rowsnum; i++)
            {
                strstr = "streraA" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strstr);
                // ToString on a string entry returns it as is, and Trim drops surrounding
                // whitespace; a null entry throws here and stops the save.
                xe2.InnerText = ArrayeraA[i].ToString().Trim();
                xe1.AppendChild(xe2);
                strstrB = "streraB" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strstrB);
                xe2.InnerText = ArrayeraB[i].ToString().Trim();
                xe1.AppendChild(xe2);
                strstrC = "streraC" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strstrC);
                xe2.InnerText = ArrayeraC[i].ToString().Trim();
                xe1.AppendChild(xe2);

                // Generation fields come from the ArrayGeneration arrays, written in A, B, C order
                // directly after the era fields of the same slot.
                strsrArrayGen = "GenerationA" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strsrArrayGen);
                xe2.InnerText = ArrayGenerationA[i].ToString().Trim();
                xe1.AppendChild(xe2);
                strsrArrayGenB = "GenerationB" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strsrArrayGenB);
                xe2.InnerText = ArrayGenerationB[i].ToString().Trim();
                xe1.AppendChild(xe2);
                strsrArrayGenC = "GenerationC" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strsrArrayGenC);
                xe2.InnerText = ArrayGenerationC[i].ToString().Trim();
                xe1.AppendChild(xe2);

                #region //同辈数据结构
                // Per-slot fields from the B-prefixed arrays follow in a fixed order, starting
                // with line and EntityId, then the name and date fields.
                string strline = "line" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strline);
                xe2.InnerText = BArrayline[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strEntityId = "EntityId" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strEntityId);
                xe2.InnerText = BArrayEntityId[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strname = "name" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strname);
                xe2.InnerText = BArrayname[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strhangmemo = "hangmemo" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strhangmemo);
                xe2.InnerText = BArrayhangmemo[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string straliasname = "aliasname" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(straliasname);
                xe2.InnerText = BArrayaliasname[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strbirth = "birth" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strbirth);
                xe2.InnerText = BArraybirth[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strobiit = "obiit" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strobiit);
                xe2.InnerText = BArrayobiit[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strwife = "wife" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strwife);
                xe2.InnerText = BArraywife[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strchildren = "children" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strchildren);
                xe2.InnerText = BArraychildren[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strnamememo = "namememo" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strnamememo);
                xe2.InnerText = BArraynamememo[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strzupumemo = "zupumemo" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strzupumemo);
                xe2.InnerText = BArrayzupumemo[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strfather = "father" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strfather);
                xe2.InnerText = BArrayfather[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strfamilytype = "familytype" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strfamilytype);
                xe2.InnerText = BArrayfamilytype[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strNameCode = "NameCode" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strNameCode);
                xe2.InnerText = BArrayNameCode[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strPageA = "PageA" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strPageA);
                xe2.InnerText = BArrayPageA[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strTPageB = "TreePageB" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strTPageB);
                xe2.InnerText = BArrayTreePageB[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strTPageC = "TreePageC" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strTPageC);
                xe2.InnerText = BArrayTreePageC[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strTPageD = "TreePageD" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strTPageD);
                xe2.InnerText = BArrayTreePageD[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strZ = "Z" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strZ);
                xe2.InnerText = BArrayZ[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strH = "H" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strH);
                xe2.InnerText = BArrayH[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strHUI = "HUI" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strHUI);
                xe2.InnerText = BArrayHUI[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strCILNA = "ChilNA" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strCILNA);
                xe2.InnerText = BArrayChilNA[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strCILNB = "ChilNB" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strCILNB);
                xe2.InnerText = BArrayChilNB[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strCILA = "ChilA" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strCILA);
                xe2.InnerText = BArrayChilA[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strCILB = "ChilB" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strCILB);
                xe2.InnerText = BArrayChilB[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strWifeName = "WifeName" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strWifeName);
                xe2.InnerText = BArrayWifeName[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strWifeType = "WifeType" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strWifeType);
                xe2.InnerText = BArrayWifeType[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strWifeMemoA = "WifeMemoA" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strWifeMemoA);
                xe2.InnerText = BArrayWifeMemoA[i].ToString().Trim();
                xe1.AppendChild(xe2);
                string strWifeMemoB = "WifeMemoB" + i.ToString().Trim();
                xe2 = xmldoc.CreateElement(strWifeMemoB);
                xe2.InnerText = BArrayWifeMemoB[i].ToString().Trim();
                xe1.AppendChild(xe2);
                #endregion //同辈数据结构            
            }
            // The ds is attached only once every slot is built, and the single Save rewrites the
            // whole file.
            xn.AppendChild(xe1);
            xmldoc.Save(XmlPath + FileName);
        }

        /// <summary>
        /// Running number stamped into each ds; starts at 1 and rises by one per row in PrintTwo,
        /// so numbering carries on across calls on the same instance.
        /// </summary>
        int OrderID = 1;
        /// <summary>
        /// The header strings are copied verbatim into every ds; strzpclassid is also spliced into
        /// PrintTwo's row filter.
        /// </summary>
        string strxs = string.Empty;
        string strgeneal = string.Empty;
        string strbranch = string.Empty;
        string strclique = string.Empty;
        string strzpclassid = string.Empty;
        /// <summary>
        /// Default slot count, replaced by Dnumber in PrintTerr.
        /// </summary>
        int rowsnum = 5;
        /// <summary>
        /// Replaced in PrintTerr with an array of rowsnum length.
        /// </summary>
        int[] lengthvalue = new int[7];
        bool OneLine = true;
        TEntityList<ZpPrintInfo> ZpList = new TEntityList<ZpPrintInfo>();

        /// <summary>
        /// 打印两个世代
        /// 按不同的父亲绘制
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="era1">开始代</param>
        /// <param name="era2">结束代</param>
        private void PrintTwo(DataTable dt, int era1, int era2)
        {
            // Keeps rows of the current zpclassid whose eranumber lies between era1 and era2
            // inclusive; era1 3 and era2 4 selects generations 3 and 4. strzpclassid goes in
            // unquoted, so it must stand as a valid expression value on its own, such as a number.
            string val = "zpclassid = " + strzpclassid + " and eranumber >=" + era1.ToString().Trim() + " AND eranumber <=" + era2.ToString().Trim();
            // Sorts by eraNumber, father, fathercode, then familyid, all ascending, so each
            // generation forms one run and rows with the same father sit together inside it. Names
            // come from the table's own columns, so each of the four columns must exist.
            DataRow[] rtn = dt.Select(val, dt.Columns["eraNumber"].ColumnName +
                                                        "," + dt.Columns["father"].ColumnName +
                                                        "," + dt.Columns["fathercode"].ColumnName +
                                                        "," + dt.Columns["familyid"].ColumnName + " aSC");
            // When no row matches, the file is neither loaded nor saved.
            if (rtn.Length > 0)
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(XmlPath + FileName);
                //获取根节点
                XmlNode xn = xmldoc.SelectSingleNode("NewDataSet");
                // Era of the previous row; empty before the first row, so the first row always
                // gets a label.
                string maxera = string.Empty;

                // Every selected person becomes its own ds, with its fields suffixed 0 rather than
                // indexed by slot.
                foreach (DataRow dr in rtn)
                {
                    XmlElement xe1 = xmldoc.CreateElement("ds");
                    XmlElement xe2;
                    xe2 = xmldoc.CreateElement("OrderID");
                    xe2.InnerText = OrderID.ToString().Trim();
                    xe1.AppendChild(xe2);
                    xe2 = xmldoc.CreateElement("strxs");
                    xe2.InnerText = strxs;
                    xe1.AppendChild(xe2);
                    xe2 = xmldoc.CreateElement("strgeneal");
                    xe2.InnerText = strgeneal;
                    xe1.AppendChild(xe2);
                    xe2 = xmldoc.CreateElement("strbranch");
                    xe2.InnerText = strbranch;
                    xe1.AppendChild(xe2);
                    xe2 = xmldoc.CreateElement("strclique");
                    xe2.InnerText = strclique;
                    xe1.AppendChild(xe2);
                    xe2 = xmldoc.CreateElement("strzpclassid");
                    xe2.InnerText = strzpclassid;
                    xe1.AppendChild(xe2);
                    xe2 = xmldoc.CreateElement("strera");
                    xe2.InnerText = eranumber.ToString().Trim();
                    xe1.AppendChild(xe2);
                    // Each ds here carries the literal Noline under the element name line1.
                    string strline = "line1";
                    xe2 = xmldoc.CreateElement(strline);
                    xe2.InnerText = "Noline";
                    xe1.AppendChild(xe2);
                    string strerastr = "streraA0";
                    xe2 = xmldoc.CreateElement(strerastr);
                    // Because rows are sorted by era first, the label appears only on the first
                    // row of each generation: eras 3, 3, 4 give label(3), empty, label(4).
                    if (maxera.Equals(dr["eranumber"].ToString().Trim()))
                    {
                        xe2.InnerText = "";
                    }
                    else
                    {
                        // NewsCode.geteranmae turns the era number into text and 世 is appended;
                        // int.Parse throws if the eranumber column does not hold an integer.
                        xe2.InnerText = NewsCode.geteranmae(int.Parse(dr["eranumber"].ToString().Trim())) + "世";
                    }
                    // Updated after the comparison, so the next row is checked against this row's
                    // era.
                    maxera = dr["eranumber"].ToString().Trim();
                    xe1.AppendChild(xe2);
                    string strerastrB = "streraB0";
                    xe2 = xmldoc.CreateElement(strerastrB);
                    // Always the label of rtn[0], the lowest era in the selection given the
                    // ascending sort, so every ds in one call has the same streraB0.
                    xe2.InnerText = NewsCode.geteranmae(int.Parse(rtn[0]["eranumber"].ToString().Trim())) + "世";
                    xe1.AppendChild(xe2);

                    // Person fields are copied straight from the row's columns and trimmed; each
                    // named column must exist in the table.
                    string strEntityId = "EntityId0";
                    xe2 = xmldoc.CreateElement(strEntityId);
                    xe2.InnerText = dr["EntityId"].ToString().Trim();
                    xe1.AppendChild(xe2);
                    string strname = "name0";
                    xe2 = xmldoc.CreateElement(strname);
                    xe2.InnerText = dr["name"].ToString().Trim();
                    xe1.AppendChild(xe2);
                    string strhangmemo = "hangmemo0";
                    xe2 = xmldoc.CreateElement(strhangmemo);
                    xe2.InnerText = dr["hangmemo"].ToString().Trim();
                    xe1.AppendChild(xe2);
                    string straliasname = "aliasname0";
                    xe2 = xmldoc.CreateElement(straliasname);
                    xe2.InnerText = dr["aliasname"].ToString().Trim();
                    xe1.AppendChild(xe2);
                    string strbirth = "birth0";
                    xe2 = xmldoc.CreateElement(strbirth);
                    xe2.InnerText = dr["birth"].ToString().Trim();
                    xe1.AppendChild(xe2);
                    string strobiit = "obiit0";
                    xe2 = xmldoc.CreateElement(strobiit);
                    xe2.InnerText = dr["obiit"].ToString().Trim();
                    xe1.AppendChild(xe2);
                    string strwife = "wife0";
                    xe2 = xmldoc.CreateElement(strwife);
                    xe2.InnerText = dr["wife"].ToString().Trim();
                    xe1.AppendChild(xe2);
                    string strchildren = "children0";
                    xe2 = xmldoc.CreateElement(strchildren);
                    xe2.InnerText = dr["children"].ToString().Trim();
                    xe1.AppendChild(xe2);
                    string strnamememo = "namememo0";
                    xe2 = xmldoc.CreateElement(strnamememo);
                    xe2.InnerText = dr["namememo"].ToString().Trim();
                    xe1.AppendChild(xe2);
                    string strzupumemo = "zupumemo0";
                    xe2 = xmldoc.CreateElement(strzupumemo);
                    xe2.InnerText = dr["zupumemo"].ToString().Trim();
                    xe1.AppendChild(xe2);
                    string strfather = "father0";
                    xe2 = xmldoc.CreateElement(strfather);
                    xe2.InnerText = dr["father"].ToString().Trim();
                    xe1.AppendChild(xe2);
                    string strfamilytype = "familytype0";
                    xe2 = xmldoc.CreateElement(strfamilytype);
                    xe2.InnerText = dr["familytype"].ToString().Trim();
                    xe1.AppendChild(xe2);
                    string strNameCode = "NameCode0";
                    xe2 = xmldoc.CreateElement(strNameCode);
                    xe2.InnerText = dr["NameCode"].ToString().Trim();
                    xe1.AppendChild(xe2);

                    // Each ds is attached as soon as it is built, but nothing reaches disk until
                    // the save after the loop.
                    xn.AppendChild(xe1);
                    // Advanced once per row, so ds entries get consecutive OrderID values that
                    // continue from any earlier call.
                    OrderID++;
                }
                // Saved once after the loop, so an exception midway leaves the file as it was
                // before this call.
                xmldoc.Save(XmlPath + FileName);
            }
        }
    }
}
