/*
 * Loads the print form's choice lists from two XML files and a class-tree query, sets how many
 * records may be printed, builds the query that fills dtZ from the checkbox and list choices, and
 * renumbers printid in zp_zupuA for the chosen branches. zpClass fills comboBoxZpClass, whose
 * SelectedValue SetZupuData and zypx read later. zypx resets the shared printid counter, and
 * PrintDropChildItem recurses through father-to-child links, adding one UPDATE per row to a single
 * list. That list is executed once, at the end. A branch id added to ListOldClassId is skipped by
 * later zypx calls while it stays in that list.
 */
using BriveNex;
using System;
using System.Data;
using System.Windows.Forms;

namespace DaltaVik
{
   public partial class FormPrintImg : Form
   {
       /// <summary>
       /// 初始化族谱目录
       /// </summary>
       private void zpClass()
       {
           // Any exception from the XML loads or the tree query ends up in the outer catch, which
           // shows a message and then opens FormTool.
           try
           {
               // The path is built from the executable's folder. When the file is absent, dtpf is
               // not assigned and comboBoxPrintFrame is left untouched.
               string filename = Application.StartupPath + "\\AppData\\PrintFrame.xml";
               if (!string.IsNullOrEmpty(filename) && System.IO.File.Exists(filename))
               {
                   //打印样式
                   this.dtpf =BriveNex.NewsCode.XmlGet(filename).Tables[0];
                   // dtpf holds the first table of the parsed XML. "请选择" is passed as the third
                   // argument, which is the text the list starts with.
                   BriveNex.dbComboBox.Instance.DropDownListAddTree(this.comboBoxPrintFrame, this.dtpf, "请选择");
               }
               filename = Application.StartupPath + "\\AppData\\PrintCoreMode.xml";
               if (!string.IsNullOrEmpty(filename) && System.IO.File.Exists(filename))
               {
                   //核心打印类型
                   this.dtpmo = BriveNex.NewsCode.XmlGet(filename).Tables[0];
                   // Narrows dtpmo with the row filter "cParentid >3 or classid in (4,5)" before
                   // it fills comboBoxPrintCoreMode. Only the filtered table is kept in the field.
                   this.dtpmo = BriveNex.DbEngine.GetDataTable("cParentid >3 or classid in (4,5)", "", this.dtpmo, "");
                   BriveNex.dbComboBox.Instance.DropDownListAddTree(this.comboBoxPrintCoreMode, this.dtpmo, "请选择");
               }

               //族谱目录树
               DataTable dt;
               // Keeps classes with editId < 32, cShows > 0 and cParentId other than 3, whose
               // classid is in GlobalParams.allclassId, ordered by corder then cshows. allclassId
               // is pasted into the IN clause as text, so it must already be a comma-separated id
               // list.
               dt = BriveNex.DbEngine.GetList("select classid,cname,cParentid,corder,cshows from zp_class where editId < 32 and cShows > 0 and  cParentId <>3 and classid in (" + BriveNex.GlobalParams.Instance.allclassId + ") order by corder,cshows", 2, true).Tables[0];
               BriveNex.dbComboBox.Instance.DropDownListAddTree(this.comboBoxZpClass, dt, "");

               //权限固定为20条记录
               BriveNex.GlobalParams.Instance.PrintNumber = 20;
               try
               {
                   // In web mode, PrintNumber is read from zp_UserClass for the current class and
                   // member, with quotes in the member id doubled. Offline, a message asks the
                   // user to log in again online for formal layout, and the allowance stays at 20.
                   if (BriveNex.GlobalParams.Instance.IsWeb)
                   {
                       string allclassId = BriveNex.DbEngine.GetFieldValue("PrintNumber", "EditId < 16 and ClassId=" + BriveNex.GlobalParams.Instance.ZpCurrClassId + " and MemberId='" + (BriveNex.GlobalParams.Instance.UserMemberId ?? string.Empty).Replace("'", "''") + "'", "zp_UserClass", 9, false);
                       if (!string.IsNullOrEmpty(allclassId) && PageValidate.IsNumber(allclassId))
                           BriveNex.GlobalParams.Instance.PrintNumber = int.Parse(allclassId);
                   }
                   else
                   {
                       MessageBox.Show("正式排版时，请重新登陆并选择联网！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                   }
               }
               catch { }
               // This line runs even if the lookup threw, because the inner catch discards the
               // error. A failed lookup therefore shows "可打印[ 20 ]".
               this.labelPrintNumber.Text = "权限：可打印[ " + BriveNex.GlobalParams.Instance.PrintNumber.ToString().Trim() + " ]条记录。";
           }
           catch (Exception er)
           {
               string msg = "操作失败！" + er.Message.ToString();
               // If the error text contains zp_docclass (case-insensitive), msg is replaced, not
               // appended to. Only the hint to run data maintenance parameter update is shown, and
               // the original error text is dropped.
               if (er.Message.ToLower().ToString().IndexOf("zp_docclass") != -1)
               {
                   msg = "\n\n请进入“数据维护——参数更新”。";
               }
               MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               // FormTool is shown modally. Its WindowState is set only after ShowDialog returns.
               FormTool frmTool = new FormTool();
               frmTool.ShowDialog();
               frmTool.WindowState = FormWindowState.Normal;
           }
       }

       /// <summary>
       /// 获得族谱信息
       /// </summary>
       private void SetZupuData()//调用数据库数据
       {
           try
           {
               // An empty or "0" SelectedValue means no genealogy has been chosen. The method then
               // returns and dtZ keeps its previous contents.
               if (string.IsNullOrEmpty(this.comboBoxZpClass.SelectedValue.ToString().Trim()) || this.comboBoxZpClass.SelectedValue.ToString().Trim().Equals("0"))
               {
                   try
                   {
                       // When radioButtonMsgYes is checked, waits 500 ms and then aborts thread.
                       // Any exception from that is discarded so the message box still appears.
                       if (this.radioButtonMsgYes.Checked)
                       {
                           System.Threading.Thread.Sleep(500);
                           thread.Abort();
                       }
                   }
                   catch { }
                   MessageBox.Show("请选择族谱！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                   return;
               }

               System.Data.DataSet ds = new System.Data.DataSet();
               // Base filter: rows with EditId < 32 and printid > 0 in the selected class. Each
               // later option replaces comStr rather than adding to it. So checkBoxMyfamil
               // overrides the root-person filter, which overrides the subclass filter.
               string comStr = " where zp_zupuA.EditId < 32 and zp_zupuA.printid > 0 and zp_zupuA.zpclassID =" + this.comboBoxZpClass.SelectedValue.ToString();
               string zpClassID = this.comboBoxZpClass.SelectedValue.ToString();
               if (this.checkBoxZpClass.Checked)
               {
                   // zpClassID becomes the id list that GetAllClassId returns for the selected
                   // class. It is used in this IN filter and again in the GetMyFamilyAllId call
                   // further down.
                   zpClassID = BriveNex.DbEngine.GetAllClassId(this.comboBoxZpClass.SelectedValue.ToString(), "zp_class", 2, true);
                   comStr = " where zp_zupuA.EditId < 32 and zp_zupuA.printid > 0 and zp_zupuA.zpclassID in(" + zpClassID + ") ";
               }
               string KFAName = string.Empty;
               if (this.checkBoxKFAPrint.Checked || this.checkBoxgeneal.Checked)
               {
                   // Both root-person modes need a listBoxKFA selection. Without one, the method
                   // aborts the same way as for a missing genealogy.
                   if (this.listBoxKFA.SelectedValue == null)
                   {
                       try
                       {
                           if (this.radioButtonMsgYes.Checked)
                           {
                               System.Threading.Thread.Sleep(500);
                               thread.Abort();
                           }
                       }
                       catch { }
                       MessageBox.Show("请选择根人！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                       return;
                   }

                   if (!string.IsNullOrEmpty(this.listBoxKFA.SelectedValue.ToString()))
                   {
                       if (!this.listBoxKFA.SelectedValue.ToString().Equals("0"))
                       {
                           string comStr1r = string.Empty;
                           // With checkBoxgeneal, NameCode/FatherCode pairs come only from the
                           // selected class. Otherwise they come from the classes
                           // GetAllClassParentID returns for the selected class's parent id, which
                           // GetParentIDForClassId looks up first.
                           if (this.checkBoxgeneal.Checked)
                               comStr1r = " where EditId < 32 and zpClassId ="+  this.comboBoxZpClass.SelectedValue.ToString();
                           else
                               comStr1r = " where EditId < 32 and zpClassId in(" + BriveNex.DbEngine.GetAllClassParentID(BriveNex.DbEngine.GetParentIDForClassId(this.comboBoxZpClass.SelectedValue.ToString(), "zp_class", 2, 2, false), "zp_class", 2, false) + ")";
                           DataTable dtKFA =  BriveNex.DbEngine.GetList("select NameCode,FatherCode from zp_zupuA " + comStr1r, 2, false).Tables[0];
                           // GetKFA works on the selected code and the dtKFA pairs. Its list is
                           // joined with commas and no added quotes, e.g. A1 and A2 give "A1,A2".
                           // That text goes straight into the IN clauses below.
                           System.Collections.Generic.List<string> KFAa = BriveNex.DbEngine.GetKFA(this.listBoxKFA.SelectedValue.ToString(), dtKFA);
                           KFAName = KFAa.Count > 0 ? string.Join(",", KFAa.ToArray()) : string.Empty;
                           if (KFAa.Count > 0 && this.checkBoxChilePrint.Checked)
                           {
                               // With checkBoxChilePrint, KFAName becomes the NameCodes of dtKFA
                               // rows whose FatherCode or NameCode is in that list. A row whose
                               // FatherCode equals the selected value is left out even if its
                               // NameCode is in the list.
                               KFAName = BriveNex.DbEngine.GetFieldsLists("NameCode", "FatherCode <> '" + EscapeLiteral(this.listBoxKFA.SelectedValue.ToString()) + "' and (FatherCode in(" + string.Join(",", KFAa.ToArray()) + ") or NameCode in(" + string.Join(",", KFAa.ToArray()) + "))", dtKFA, true);
                           }
                           // If no codes were found, comStr keeps the class-based filter built
                           // above.
                           if (!string.IsNullOrEmpty(KFAName))
                           {
                               if (this.checkBoxgeneal.Checked)
                                   comStr = " where zp_zupuA.EditId < 32 and zp_zupuA.printid > 0 and zp_zupuA.zpClassId =" + this.comboBoxZpClass.SelectedValue.ToString() + " and zp_zupuA.Namecode in(" + KFAName + ") ";
                               else
                                   comStr = " where zp_zupuA.EditId < 32 and zp_zupuA.printid > 0 and zp_zupuA.Namecode in(" + KFAName + ") ";
                           }
                       }
                   }
               }
               if (this.checkBoxMyfamil.Checked)
               {
                   if (this.listBoxKFA.SelectedValue == null)
                   {
                       try
                       {
                           if (this.radioButtonMsgYes.Checked)
                           {
                               System.Threading.Thread.Sleep(500);
                               thread.Abort();
                           }
                       }
                       catch { }
                       MessageBox.Show("请选择根人！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                       return;
                   }
                   string myfamilyid = string.Empty;

                   // The two calls differ only in the last argument, which follows
                   // radioButtonAccess. The same choice is made for the GetList calls.
                   if (this.radioButtonAccess.Checked)
                       myfamilyid = BriveNex.DbEngine.Instance.GetMyFamilyAllId(this.listBoxKFA.SelectedValue.ToString(), "EditId < 32 and zpclassID in(" + zpClassID + ")", "zp_zupuA", 2, true);
                   else
                       myfamilyid = BriveNex.DbEngine.Instance.GetMyFamilyAllId(this.listBoxKFA.SelectedValue.ToString(), "EditId < 32 and zpclassID in(" + zpClassID + ")", "zp_zupuA", 2, false);
                   if (!string.IsNullOrEmpty(myfamilyid))
                   {
                       // With checkBoxKFAPrint also checked, a row matching either the EntityId
                       // list or the KFAName codes is kept.
                       comStr = " where zp_zupuA.EditId < 32 and zp_zupuA.printid > 0 and zp_zupuA.EntityId in(" + myfamilyid + ") ";
                       if (this.checkBoxKFAPrint.Checked)
                           comStr = " where zp_zupuA.EditId < 32 and zp_zupuA.printid > 0 and (zp_zupuA.EntityId in(" + myfamilyid + ") or zp_zupuA.Namecode in(" + KFAName + ")) ";
                   }
               }

               // checkBoxOrder sorts by era first and then by class PrintcShows. Otherwise class
               // order comes first. printid breaks ties in both cases.
               if (this.checkBoxOrder.Checked)
               { comStr = comStr + " order by zp_zupuA.eranumber,zp_class.PrintcShows,zp_zupuA.printid"; }
               else
               { comStr = comStr + " order by zp_class.PrintcShows,zp_zupuA.eranumber,zp_zupuA.printid"; }

               // Left joins keep rows with no matching class or family type. zp_class.PrintcShows
               // is exposed as cShows, and the family type's cname and cShows as Familytype and
               // PcShows.
               string sqlString = "select zp_zupuA.*,zp_class.PrintcShows as cShows,zp_familytype.cname as Familytype,zp_familytype.cShows as PcShows from (( Zp_zupuA LEFT OUTER JOIN zp_class ON Zp_zupuA.zpClassID = zp_class.ClassId ) LEFT OUTER JOIN zp_familytype ON Zp_zupuA.familyID = zp_familytype.ClassId ) " + comStr;
               System.Collections.Generic.List<string> ar = new System.Collections.Generic.List<string>();
               ar.Add(sqlString);
               ds = new System.Data.DataSet();
               // The last argument is false only when Access is not selected and a root-person or
               // family option is checked. In every other case it is true.
               if (!this.radioButtonAccess.Checked && (this.checkBoxKFAPrint.Checked || this.checkBoxMyfamil.Checked))
                   ds = BriveNex.DbEngine.GetList(ar, 2, false);
               else
                   ds = BriveNex.DbEngine.GetList(ar, 2, true);
               // dtZ is replaced only here, when the query succeeds.
               this.dtZ = ds.Tables[0];
           }
           catch (Exception)
           {
               try
               {
                   if (this.radioButtonMsgYes.Checked)
                   {
                       System.Threading.Thread.Sleep(500);
                       thread.Abort();
                   }
               }
               catch { }
               string errmsg = string.Empty;
               //检查可能出错的地方
               int nmnumber = 0;
               // The hint is built from the last ZpTreeData entry: the class name from dtC, then
               // the names in NameCode1 up to the slot allowed by rowsnum. NameCode1 is always
               // checked, and NameCodeN is checked only when rowsnum > N.
               if (ZpTreeData.Count > 0)
               {
                   errmsg += "可能在支派：";
                   errmsg += BriveNex.DbEngine.GetFieldName("cName", "classId=" + ZpTreeData[ZpTreeData.Count - 1].ZpClassId.ToString(), dtC);
                   errmsg += "，姓名：";
                   if (!string.IsNullOrEmpty(ZpTreeData[ZpTreeData.Count - 1].NameCode1.ToString()))
                   {
                       errmsg += this.GetFieldValueforNamecode("Name", ZpTreeData[ZpTreeData.Count - 1].NameCode1.ToString());
                       errmsg += "，";
                       nmnumber = 1;
                   }

                   if (rowsnum > 2)
                   {
                       if (!string.IsNullOrEmpty(ZpTreeData[ZpTreeData.Count - 1].NameCode2.ToString()))
                       {
                           errmsg += this.GetFieldValueforNamecode("Name", ZpTreeData[ZpTreeData.Count - 1].NameCode2.ToString());
                           errmsg += "，";
                           nmnumber = 2;
                       }
                   }
                   if (rowsnum > 3)
                   {
                       if (!string.IsNullOrEmpty(ZpTreeData[ZpTreeData.Count - 1].NameCode3.ToString()))
                       {
                           errmsg += this.GetFieldValueforNamecode("Name", ZpTreeData[ZpTreeData.Count - 1].NameCode3.ToString());
                           errmsg += "，";
                           nmnumber = 3;
                       }
                   }
                   if (rowsnum > 4)
                   {
                       if (!string.IsNullOrEmpty(ZpTreeData[ZpTreeData.Count - 1].NameCode4.ToString()))
                       {
                           errmsg += this.GetFieldValueforNamecode("Name", ZpTreeData[ZpTreeData.Count - 1].NameCode4.ToString());
                           errmsg += "，";
                           nmnumber = 4;//错误行数
                       }
                   }
                   if (rowsnum > 5)
                   {
                       if (!string.IsNullOrEmpty(ZpTreeData[ZpTreeData.Count - 1].NameCode5.ToString()))
                       {
                           errmsg += this.GetFieldValueforNamecode("Name", ZpTreeData[ZpTreeData.Count - 1].NameCode5.ToString());
                           errmsg += "，";
                           nmnumber = 5;//错误行数
                       }
                   }
                   if (rowsnum > 6)
                   {
                       if (!string.IsNullOrEmpty(ZpTreeData[ZpTreeData.Count - 1].NameCode6.ToString()))
                       {
                           errmsg += this.GetFieldValueforNamecode("Name", ZpTreeData[ZpTreeData.Count - 1].NameCode6.ToString());
                           errmsg += "，";
                           nmnumber = 6;
                       }
                   }
                   if (rowsnum > 7)
                   {
                       if (!string.IsNullOrEmpty(ZpTreeData[ZpTreeData.Count - 1].NameCode7.ToString()))
                       {
                           errmsg += this.GetFieldValueforNamecode("Name", ZpTreeData[ZpTreeData.Count - 1].NameCode7.ToString());
                           errmsg += "，";
                           nmnumber = 7;
                       }
                   }
                   if (rowsnum > 8)
                   {
                       if (!string.IsNullOrEmpty(ZpTreeData[ZpTreeData.Count - 1].NameCode8.ToString()))
                       {
                           errmsg += this.GetFieldValueforNamecode("Name", ZpTreeData[ZpTreeData.Count - 1].NameCode8.ToString());
                           errmsg += "，";
                           nmnumber = 8;
                       }
                   }
                   if (rowsnum > 9)
                   {
                       if (!string.IsNullOrEmpty(ZpTreeData[ZpTreeData.Count - 1].NameCode9.ToString()))
                       {
                           errmsg += this.GetFieldValueforNamecode("Name", ZpTreeData[ZpTreeData.Count - 1].NameCode9.ToString());
                           errmsg += "，";
                           nmnumber = 9;
                       }
                   }
                   if (rowsnum > 10)
                   {
                       if (!string.IsNullOrEmpty(ZpTreeData[ZpTreeData.Count - 1].NameCode10.ToString()))
                       {
                           errmsg += this.GetFieldValueforNamecode("Name", ZpTreeData[ZpTreeData.Count - 1].NameCode10.ToString());
                           errmsg += "，";
                           nmnumber = 10;
                       }
                   }


                   errmsg += "世序：";
                   // nmnumber is the highest non-empty slot checked. Example: rowsnum 4, with
                   // NameCode1 to NameCode3 set and EraNumber 12, gives nmnumber 3 and shows 15.
                   // EraNumber must parse as an integer.
                   errmsg += Convert.ToString(int.Parse(ZpTreeData[ZpTreeData.Count - 1].EraNumber.ToString()) +nmnumber);
                   errmsg += "，";
                   errmsg += "附近有祖源对接错误，请检查！";

               }

               // Each letter tag comes before a row count of one of the form's tables. TD comes
               // before the ZpTreeData entry count.
               MessageBox.Show("族谱数据组织错误！\n\n" + errmsg + "\n\nT" + this.dt.Rows.Count.ToString() +"P" + this.dtp.Rows.Count.ToString() +"X" + this.dtZX.Rows.Count.ToString() +"Z" + this.dtZ.Rows.Count.ToString() +"W"+ this.dtW.Rows.Count.ToString()+"C" + this.dtC.Rows.Count.ToString() + "IM" + this.dtImg.Rows.Count.ToString() + "TD" + this.ZpTreeData.Count.ToString() + "请进入“数据维护——参数更新”或请联网工作或与管理员联系！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
           }
       }
       /// <summary>
       /// 自动排序
       /// </summary>
       private void zypx()
       {
           // Does nothing unless automatic ordering is selected.
           if (!this.radioButtonzypx.Checked) return;
           string gv = BriveNex.DbEngine.GetFieldValue("gDate", "EditId < 32 order by gdate desc", "zp_zupuA", 2, true);
           // When the newest gDate equals the MaxDateTime setting, the radio switches to
           // radioButton1. The renumbering below still runs in this call, because nothing returns
           // here.
           if (Properties.Settings.Default.MaxDateTime.Equals(gv))
           {
               this.radioButtonzypx.Checked = false;
               this.radioButton1.Checked = true;
           }

           //获得所有支派子集
           string orderNamecode = "eraNumber, printId aSC";
           try
           {
               System.Collections.Generic.List<string> sqlList = new System.Collections.Generic.List<string>();
               System.Collections.Generic.List<string> classList = new System.Collections.Generic.List<string>();
               System.Collections.Generic.List<string> classListNew = new System.Collections.Generic.List<string>();
               string strSql = string.Empty;
               if (this.IsTranPrint && dtgroup.Rows.Count > 0)
               {
                   for (int i = 0; i < dtgroup.Rows.Count; i++)
                   {
                       // Only dtgroup rows whose PrintType is 4 or 5 and whose ClassId is not "0"
                       // count. IsAllClass "0" adds just that id. Any other value adds the whole
                       // list from GetAllClassIdList.
                       if (dtgroup.Rows[i]["PrintType"].ToString().Equals(Convert.ToString(4)) || dtgroup.Rows[i]["PrintType"].ToString().Equals(Convert.ToString(5)))
                       {
                           if (!dtgroup.Rows[i]["ClassId"].ToString().Equals("0"))
                           {
                               if (dtgroup.Rows[i]["IsAllClass"].ToString().Equals("0"))
                               {
                                   classList.Add(dtgroup.Rows[i]["ClassId"].ToString());
                               }
                               else
                               {
                                   System.Collections.Generic.List<string> ls = BriveNex.DbEngine.GetAllClassIdList(dtgroup.Rows[i]["ClassId"].ToString(), "zp_class", 2, true);
                                   foreach (string r in ls) classList.Add(r);
                               }
                           }
                       }
                   }
               }
               else
               {
                   if (this.checkBoxZpClass.Checked)
                       classList = BriveNex.DbEngine.GetAllClassIdList(this.comboBoxZpClass.SelectedValue.ToString(), "zp_class", 2, true);
                   else
                       classList.Add(this.comboBoxZpClass.SelectedValue.ToString());
               }
               // Each id is added to ListOldClassId before the next one is checked. Duplicates
               // inside classList are therefore dropped as well, along with ids handled by earlier
               // calls.
               foreach (string cls in classList)
               {
                   if (this.ListOldClassId.IndexOf(cls) == -1)
                   {
                       classListNew.Add(cls);
                       //记录已经排版过的支派
                       this.ListOldClassId.Add(cls);
                   }
               }
               // The counter is reset once per call and runs on across branches. If the first
               // branch uses 1 to 5, the next branch starts at 6.
               this.printid = 1;//起始编号为1
               foreach (string cls in classListNew)
               {
                   // Sorting by era makes Rows[0] a row of the earliest era. PcShows is the family
                   // type's cShows. FzpClassId is the class of the row whose namecode equals this
                   // row's fathercode.
                   DataTable dt = BriveNex.DbEngine.GetList("select Id,namecode,fathercode,eranumber,zpClassId,printid,father,familyId,(select cShows from zp_familyType where zp_zupuA.familyId=zp_familyType.Classid) as PcShows,(select zpClassId from zp_zupuA as A where zp_zupuA.fathercode=A.namecode) as FzpClassId from zp_zupuA where editId < 32 and zpClassId =" + cls + " ORDER BY " + orderNamecode , 2, true).Tables[0];
                   if (dt.Rows.Count > 0)
                   {
                       #region

                       DataRow[] foundrows;
                       //一代根数据（从最小世序寻找）
                       foundrows = dt.Select("eranumber ='" + EscapeLiteral(dt.Rows[0]["eranumber"].ToString().Trim()) + "' and namecode <> '' and namecode NOT IS NULL", orderNamecode);
                       foreach (DataRow fr in foundrows)
                       {
                           strSql = "UPDATE zp_zupuA Set [printID]='" + this.printid + "' Where [ID] ='" + EscapeLiteral(fr["Id"].ToString().Trim()) + "';";
                           sqlList.Add(strSql);
                           printid++;
                           PrintDropChildItem(dt, fr["namecode"].ToString().Trim(), sqlList);
                       }
                       //其它记录
                       foundrows = dt.Select("eranumber <>'" + EscapeLiteral(dt.Rows[0]["eranumber"].ToString().Trim()) + "' and FzpClassId <>'" + EscapeLiteral(cls) + "' and fathercode <> '' and fathercode NOT IS NULL", orderNamecode);
                       foreach (DataRow fr in foundrows)
                       {
                           strSql = "UPDATE zp_zupuA Set [printID]='" + this.printid + "' Where [ID] ='" + EscapeLiteral(fr["Id"].ToString().Trim()) + "';";
                           sqlList.Add(strSql);
                           printid++;
                           PrintDropChildItem(dt, fr["namecode"].ToString().Trim(), sqlList);
                       }


                       //孤枝记录
                       foundrows = dt.Select("eranumber <>'" + EscapeLiteral(dt.Rows[0]["eranumber"].ToString().Trim()) + "' and (fathercode = '' or fathercode IS NULL)", orderNamecode);
                       foreach (DataRow fr in foundrows)
                       {
                           strSql = "UPDATE zp_zupuA Set [printID]='" + this.printid + "' Where [ID] ='" + EscapeLiteral(fr["Id"].ToString().Trim()) + "';";
                           sqlList.Add(strSql);
                           printid++;
                           PrintDropChildItem(dt, fr["namecode"].ToString().Trim(), sqlList);
                       }

                       #endregion
                   }
               }

               // All UPDATEs go out in one call after every branch is processed. If an exception
               // occurs first, nothing is written, but the ids already added to ListOldClassId are
               // still skipped next time.
               if (sqlList.Count > 0) BriveNex.DbEngine.GetList(sqlList, 2, true);
           }
           catch (Exception er)
           {
               try
               {
                   if (this.radioButtonMsgYes.Checked)
                   {
                       System.Threading.Thread.Sleep(500);
                       thread.Abort();
                   }
               }
               catch { }
               MessageBox.Show("长幼排序计算失误！\n\n" + er.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
           }
       }
       /// <summary>
       /// 持续添加打印记录
       /// </summary>
       /// <param name="dt">打印数组</param>
       /// <param name="fathercode">需要添加子集的fathercode</param>
       /// <param name="SQLStringList">SQL指令集</param>
       private void PrintDropChildItem(DataTable dt, string fathercode, System.Collections.Generic.List<string> SQLStringList)
       {
           try
           {
               // An empty code stops the recursion, so rows with no namecode get no descendants
               // numbered.
               if (string.IsNullOrEmpty(fathercode)) return;
               DataRow[] foundrows;
               // Children are sorted by PcShows and then by their printID as loaded. A missing
               // column throws and lands in this method's catch.
               foundrows = dt.Select(dt.Columns["fathercode"].ColumnName + "='" + EscapeLiteral(fathercode) + "'", dt.Columns["PcShows"].ColumnName + " aSC," + dt.Columns["printID"].ColumnName + " aSC");

               foreach (DataRow fr in foundrows)
               {
                   string strSql = "UPDATE zp_zupuA Set [printID]='" + this.printid + "' Where [ID] ='" + EscapeLiteral(fr["Id"].ToString().Trim()) + "';";
                   SQLStringList.Add(strSql);
                   // The shared counter is advanced before recursing, so a child's descendants get
                   // the numbers right after the child and before its next sibling.
                   printid++;
                   PrintDropChildItem(dt, fr["namecode"].ToString().Trim(), SQLStringList);
               }
           }
           catch (Exception er)
           {
               // An error shows a message and ends only this level. The caller goes on with the
               // remaining siblings.
               MessageBox.Show(er.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
           }
       }

       /// <summary>
       /// 转义字符串常量中的单引号
       /// </summary>
       private static string EscapeLiteral(string value)
       {
           // Null becomes an empty string, and each single quote is doubled, e.g. a'b becomes
           // a''b. This matches quoting in both SQL and DataTable.Select literals.
           return (value ?? string.Empty).Replace("'", "''");
       }

   }

}
