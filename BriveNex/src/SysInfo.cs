/*
 * Gives pages one static entry point for site settings, class lookups and member lookups that
 * works against either of two databases. Each wrapper reads ConnString.Instance.SetOleDb when it
 * is called and forwards its arguments to the OleDb-prefixed or Sql-prefixed class of the same
 * role, returning that answer mostly unchanged. A few methods first look for per-site XML files
 * under an App_Data folder named by WebIdValue and query the database only when the file is
 * absent. Several results are comma-joined id strings, and getzpsur feeds its own overload and
 * getAbcidXsidforZpsur, so its "0" default for empty answers carries into them.
 */
using System;
using System.Data;
using System.Collections;
using System.IO;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Net.NetworkInformation;
using System.Management;   //得到查询硬件系信息类
using System.Net.Mail;  //发送邮件
using System.Data.OleDb;
using System.Data.SqlClient;

using System.Drawing.Design;
using System.Drawing.Drawing2D;

using DbHelper;
namespace BriveNex
{
    public class SysInfo
    {
        /// <summary>
        /// 加载标题
        /// </summary>
        /// <returns></returns>
        public static string gettitle()
        {
            string tempresult = string.Empty;
            // SetOleDb is read again on every call rather than cached. A change to the setting on
            // ConnString.Instance takes effect on the next call of any wrapper here.
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.gettitle();
            }
            else
            {
                tempresult = Sqlwebgroup.gettitle();
            }
            return tempresult;
        }

        public static string gettitle(string groupid)
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.gettitle(groupid);
            }
            else
            {
                tempresult = Sqlwebgroup.gettitle(groupid);
            }
            return tempresult;
        }

        /// <summary>
        /// 加载首页URL
        /// </summary>
        /// <returns></returns>
        public static string getindexurl()
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.getindexurl();
            }
            else
            {
                tempresult = Sqlwebgroup.getindexurl();
            }
            return tempresult;
        }

        /// <summary>
        /// 加载首页URL
        /// </summary>
        /// <returns></returns>
        public static string getindexurl(string classid)
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.getindexurl(classid);
            }
            else
            {
                tempresult = Sqlwebgroup.getindexurl(classid);
            }
            return tempresult;
        }

        /// <summary>
        /// 加载管理  URL
        /// </summary>
        /// <returns></returns>
        public static string getManagesURL()
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.getmanagesURL();
            }
            else
            {
                tempresult = Sqlwebgroup.getmanagesURL();
            }
            return tempresult;
        }

        /// <summary>
        /// 加载网址
        /// </summary>
        /// <returns></returns>
        public static string getweburl()
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.getweburl();
            }
            else
            {
                tempresult = Sqlwebgroup.getweburl();
            }
            return tempresult;
        }

        public static string getweburl(string classid)
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.getweburl(classid);
            }
            else
            {
                tempresult = Sqlwebgroup.getweburl(classid);
            }
            return tempresult;
        }

        /// <summary>
        /// 加载导航新闻名
        /// </summary>
        /// <returns></returns>
        public static string getgnav()
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.getgnav();
            }
            else
            {
                tempresult = Sqlwebgroup.getgnav();
            }
            return tempresult;
        }

        /// <summary>
        /// 加载封面水印理
        /// </summary>
        /// <returns></returns>
        public static string getWatermarkText()
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.getWatermarkText();
            }
            else
            {
                tempresult = Sqlwebgroup.getWatermarkText();
            }
            return tempresult;
        }

        /// <summary>
        /// 加载姓氏数量
        /// </summary>
        /// <returns></returns>
        public static string getsur()
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.getsur();
            }
            else
            {
                tempresult = Sqlwebgroup.getsur();
            }
            return tempresult;
        }

        public static string getsur(string classid)
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.getsur(classid);
            }
            else
            {
                tempresult = Sqlwebgroup.getsur(classid);
            }
            return tempresult;
        }

        public static string getsur(string classid, string order)
        {
            // The result is seeded with "0". An empty classid returns "0" untouched, and matches
            // found in the XML file are appended after it, each with a leading comma.
            string tempresult = "0";
            if (classid != "")
            {
                // The per-site file is mapped to a physical path. If it exists, the values come
                // from the XML file, and the ids used for the XML lookup come from the
                // one-argument getsur of the active backend. If it is missing, the backend's own
                // two-argument getsur answers instead.
                string sPath = System.Web.Hosting.HostingEnvironment.MapPath("/App_Data/" + ConnString.Instance.WebIdValue.ToString() +
                    "/zp_classlink.xml");
                if (File.Exists(sPath))//使用XML文件一次读出
                {
                    string allclassid = ConnString.Instance.SetOleDb ?
                        OleDbwebgroup.getsur(classid) : Sqlwebgroup.getsur(classid);
                    if (allclassid != "")
                    {
                        string[] ts = allclassid.Split(',');
                        // Each id from the comma split is looked up as a "ds" element whose
                        // classid attribute matches it. An id with no element adds nothing. For
                        // example, ids "4,9" with order "1", both found, give "0,<column 1 of
                        // 4>,<column 1 of 9>" before getReplaceStr.
                        for (int i = 0; i <= ts.GetUpperBound(0); i++)
                        {
                            ArrayList strrow = new ArrayList();
                            strrow = XmlObject.GetSubElementByAttribute(sPath, "ds", "classid", ts[i], 2);
                            if (strrow.Count > 0)
                            {
                                tempresult += ",";
                                // order is parsed on every match. A non-integer order throws
                                // FormatException, and an index past the returned row throws
                                // ArgumentOutOfRangeException; neither is caught here.
                                tempresult += strrow[int.Parse(order)].ToString();
                            }
                        }

                        tempresult = NewsCode.getReplaceStr(tempresult);
                    }
                }
                else
                {
                    if (ConnString.Instance.SetOleDb)
                    {
                        tempresult = OleDbwebgroup.getsur(classid, order);
                    }
                    else
                    {
                        tempresult = Sqlwebgroup.getsur(classid, order);
                    }
                }
            }

            return tempresult;
        }

        public static string getzpsur()
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.getzpsur();
            }
            else
            {
                tempresult = Sqlwebgroup.getzpsur();
            }
            return tempresult;
        }

        public static string getzpsur(string classid)
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.getzpsur(classid);
            }
            else
            {
                tempresult = Sqlwebgroup.getzpsur(classid);
            }
            // An empty backend answer becomes "0", so callers receive a non-empty string whenever
            // the backend returns "".
            tempresult = tempresult != "" ? tempresult : "0";
            return tempresult;
        }

        public static string getzpsur(string classid, string order)
        {
            // Unlike getsur(classid, order), the result starts empty and only becomes "0" at the
            // end. An empty order selects column 1; otherwise int.Parse applies and throws on
            // non-numeric text. For example, order "" gives o = 1, and "2" gives o = 2.
            string tempresult = string.Empty;
            string sPath = System.Web.Hosting.HostingEnvironment.MapPath("/App_Data/" + ConnString.Instance.WebIdValue.ToString() +
                    "/zp_classlink.xml");
            if (File.Exists(sPath))
            {
                int o = order != "" ? int.Parse(order) : 1;
                // Going through the wrapper above means an empty backend answer arrives here as
                // "0". The list is then non-empty, and id "0" is looked up in the XML file like
                // any other id.
                string allclassid = getzpsur(classid);
                if (allclassid != "")
                {
                    string[] ts = allclassid.Split(',');
                    for (int i = 0; i <= ts.GetUpperBound(0); i++)
                    {
                        ArrayList strrow = new ArrayList();
                        strrow = XmlObject.GetSubElementByAttribute(sPath, "ds", "classid", ts[i], 3);
                        if (strrow.Count > 0)
                        {
                            tempresult += ",";
                            tempresult += strrow[o].ToString();
                        }
                    }

                    tempresult = NewsCode.getReplaceStr(tempresult);
                }
            }
            else
            {
                if (ConnString.Instance.SetOleDb)
                {
                    tempresult = OleDbwebgroup.getzpsur(classid, order);
                }
                else
                {
                    tempresult = Sqlwebgroup.getzpsur(classid, order);
                }
            }

            // If the XML lookups found nothing or the backend returned "", the caller still gets
            // "0".
            tempresult = tempresult != "" ? tempresult : "0";
            return tempresult;
        }

        /// <summary>
        /// 加载列表图片
        /// </summary>
        /// <returns></returns>
        public static string getglistone()
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.getglistone();
            }
            else
            {
                tempresult = Sqlwebgroup.getglistone();
            }
            return tempresult;
        }

        public static string getkeywords(string tid)
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.getkeywords(tid);
            }
            else
            {
                tempresult = Sqlwebgroup.getkeywords(tid);
            }
            return tempresult;
        }

        /// <summary>
        /// 版与版之间字符
        /// </summary>
        /// <returns></returns>
        public static string getfootdoc(string classid)
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.getfootdoc(classid);
            }
            else
            {
                tempresult = Sqlwebgroup.getfootdoc(classid);
            }
            return tempresult;
        }

        public static string getExtension()
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.getExtension();
            }
            else
            {
                tempresult = Sqlwebgroup.getExtension();
            }
            return tempresult;
        }
        
        /// <summary>
        /// 用户组名称
        /// </summary>
        /// <returns></returns>
        public static string getRoleName(string tid)
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbRole.getrolename(tid);
            }
            else
            {
                tempresult = SqlRole.getrolename(tid);
            }
            // Role id "16" always shows a fixed red "unreviewed" HTML label, replacing any name
            // the backend found. The test is an exact string match, so "016" is not treated the
            // same way.
            if (tid == "16")
            {
                tempresult = "<font color=red>未审核</font>";
            }
            return tempresult;
        }

        public static string getJibieName(string tid)
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbJibie.getjibiename(tid);
            }
            else
            {
                tempresult = SqlJibie.getjibiename(tid);
            }
            return tempresult;
        }

        public static string getStrForClassid(string tid, string clogo)
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.getStrForClassid(tid, clogo);
            }
            else
            {
                tempresult = Sqlwebgroup.getStrForClassid(tid, clogo);
            }
            return tempresult;
        }

        /// <summary>
        /// Returns the active backend's getmylink() result as it is; no class-parent logic happens
        /// in this method.
        /// </summary>
        public static string getNewClassParentID()
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.getmylink();
            }
            else
            {
                tempresult = Sqlwebgroup.getmylink();
            }
            return tempresult;
        }

        public static string getDefault(string tid)
        {
            // "Default.aspx" is returned for a null or empty tid, and on the Sql backend for any
            // tid. Only the OleDb backend replaces it, with getmybanner(tid), whose value is
            // passed through even if it is empty.
            string tempresult = "Default.aspx";
            if (tid != null && tid != "")
            {
                if (ConnString.Instance.SetOleDb)
                {
                    tempresult = OleDbwebgroup.getmybanner(tid);
                }
                else
                {
                    tempresult = "Default.aspx";
                }
            }
            return tempresult;
        }

        public static string getNewClassParentID(string tid)
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbwebgroup.getmylink(tid);
            }
            else
            {
                tempresult = Sqlwebgroup.getmylink(tid);
            }
            return tempresult;
        }

        /// <summary>
        /// 统计当前在线人
        /// </summary>
        /// <returns></returns>
        public static int getUserOnline()
        {
            int tempresult = 0;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbUserOnline.GetmainID();
            }
            else
            {
                tempresult = SqlUserOnline.GetmainID();
            }
            return tempresult;
        }

        public static int getNewClassGetmainID()
        {
            int tempresult = 0;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbNewClass.GetmainID();
            }
            else
            {
                tempresult = SqlNewClass.GetmainID();
            }
            return tempresult;
        }

        public static string getzpClassIDbyName(string tid)
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbMember.getzpClassIDbyName(tid);
            }
            else
            {
                tempresult = SqlMember.getzpClassIDbyName(tid);
            }
            return tempresult;
        }

        public static int getnewsRoleIDbyUID(string uid)
        {
            int tempresult = 0;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbMember.getnewsRoleIDbyUID(uid);
            }
            else
            {
                tempresult = SqlMember.getnewsRoleIDbyUID(uid);
            }
            return tempresult;
        }

        /// <summary>
        /// Reads one member row by name into a fixed five-slot array: 0 roleID, 1 jibie, 2
        /// newsroleid, 3 province, 4 zpClassID. Callers index by these positions. If uid is "" or
        /// no row matches, every slot stays null.
        /// </summary>
        public static string[] getRoleIDvalue(string uid)
        {
            string[] tempresult = new string[5];
            if (uid != "")
            {
                // Single quotes are doubled so the name stays one SQL string literal; for example,
                // a'b becomes 'a''b'. A null uid passes the != "" test above and is turned into ''
                // here by the ?? operator.
                string sql = "select top 1 [roleID],[jibie],[newsroleid],[province],[zpClassID] from member  where [name]='" + (uid ?? "").Replace("'", "''") + "'";

                if (ConnString.Instance.SetOleDb)
                {
                    OleDbDataReader dr = DBAccess.ExecuteReader(sql);
                    // "top 1" limits the reader to at most one row, so the loop body runs zero or
                    // one time.
                    while (dr.Read())
                    {
                        tempresult[0] = dr["roleID"].ToString();
                        tempresult[1] = dr["jibie"].ToString();
                        tempresult[2] = dr["newsroleid"].ToString();
                        tempresult[3] = dr["province"].ToString();
                        tempresult[4] = dr["zpClassID"].ToString();
                    }
                    // The reader is closed explicitly once the row is read. The Sql branch below
                    // repeats the same steps with DbHelperSQL.
                    dr.Close();
                }
                else
                {
                    SqlDataReader dr = DbHelperSQL.ExecuteReader(sql);
                    while (dr.Read())
                    {
                        tempresult[0] = dr["roleID"].ToString();
                        tempresult[1] = dr["jibie"].ToString();
                        tempresult[2] = dr["newsroleid"].ToString();
                        tempresult[3] = dr["province"].ToString();
                        tempresult[4] = dr["zpClassID"].ToString();
                    }
                    dr.Close();
                }
            }
            return tempresult;
        }

        public static bool ExistsUser(string name)
        {
            bool result = false;
            if (ConnString.Instance.SetOleDb)
            {
                result = OleDbMember.Exists(name);
            }
            else
            {
                result = SqlMember.Exists(name);
            }
            return result;
        }

        /// <summary>
        /// The name and password are forwarded exactly as given; any comparison or hashing happens
        /// inside the member class of the chosen backend.
        /// </summary>
        public static bool ExistsUser(string name, string pwd)
        {
            bool result = false;
            if (ConnString.Instance.SetOleDb)
            {
                result = OleDbMember.Exists(name, pwd);
            }
            else
            {
                result = SqlMember.Exists(name, pwd);
            }
            return result;
        }

        public static bool getUserNewsgroup(string username)
        {
            bool result = false;
            if (ConnString.Instance.SetOleDb)
            {
                result = OleDbMember.getUserNewsgroup(username);
            }
            else
            {
                result = SqlMember.getUserNewsgroup(username);
            }
            return result;
        }

        public static string getNewsGroupIDbyName(string username)
        {
            string result = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                result = OleDbMember.getnewsgroupIDbyName(username);
            }
            else
            {
                result = SqlMember.getnewsgroupIDbyName(username);
            }
            return result;
        }

        public static bool getPrintbyName(string username)
        {
            bool result = false;
            if (ConnString.Instance.SetOleDb)
            {
                result = OleDbMember.getprintbyName(username);
            }
            else
            {
                result = SqlMember.getprintbyName(username);
            }
            return result;
        }

        public static string getCnameForClassid(string tid, string table)
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbNewClass.getcnameforclassid(tid, table);
            }
            else
            {
                tempresult = SqlNewClass.getcnameforclassid(tid, table);
            }
            return tempresult;
        }

        public static string getFieldForUserName(string UserName, string Field)
        {
            string tempresult = string.Empty;
            // Field is written between square brackets as the column name. A value that is empty
            // or contains either bracket is refused, and "" is returned. A UserName of "" also
            // returns "", while null passes this test and becomes '' in the query.
            if (UserName != "" && !string.IsNullOrEmpty(Field) && Field.IndexOf('[') == -1 && Field.IndexOf(']') == -1)
            {
                string sql = "select top 1 [" + Field + "] from member  where [name]='" + (UserName ?? "").Replace("'", "''") + "'";
                if (ConnString.Instance.SetOleDb)
                {
                    OleDbDataReader dr = DBAccess.ExecuteReader(sql);
                    while (dr.Read())
                    {
                        // The column is read back by the same Field name. At most one row arrives
                        // because of "top 1", so a missing user leaves "".
                        tempresult = dr[Field].ToString();
                    }
                    dr.Close();
                }
                else
                {
                    SqlDataReader dr = DbHelperSQL.ExecuteReader(sql);
                    while (dr.Read())
                    {
                        tempresult = dr[Field].ToString();
                    }
                    dr.Close();
                }
            }
            return tempresult;
        }

        public static string getXsForzpClassid(string tid)
        {
            string tempresult = string.Empty;

            // An empty tid returns "" without any lookup.
            if (tid != "")
            {
                string allPath = "/App_Data/" + ConnString.Instance.WebIdValue.ToString() +
                   "/NewXs.xml";
                // The existence test uses the path exactly as built here. When it succeeds, the
                // lookup matches the attribute "classID" spelled with capital ID, unlike the
                // "classid" used by the other XML lookups in this class.
                if (File.Exists(allPath))
                {
                    ArrayList strrow = new ArrayList();
                    strrow = XmlObject.GetSubElementByAttribute(allPath, "ds", "classID", tid, 2);

                    if (strrow.Count > 0)
                    {
                        // Column 1 of the matched element is the result; no match leaves "".
                        tempresult = strrow[1].ToString();
                    }
                }
                else
                {
                    // This fallback ignores SetOleDb. It queries zp_class through SqlNewClass only
                    // when ExistsZpSql is set, and otherwise returns "".
                    if (ConnString.Instance.ExistsZpSql)
                    {
                        tempresult = SqlNewClass.getcnameforclassid(tid, "zp_class");
                    }
                }
            }
            return tempresult;
        }

        /// <summary>
        /// Works in two phases. First it expands the getzpsur id list for tid with one extra id per
        /// entry, taken from column 1 of the matching zp_classlink.xml element. Then it filters
        /// NewZpgeneal.xml rows by xsid against that list and collects their abcid and xsid values.
        /// </summary>
        public static string getAbcidXsidforZpsur(string tid)
        {
            string tempresult = "0";
            string allPath = string.Empty;

            // "0" stands as the id list when tid is null or empty; in that case the XML rows are
            // not filtered at all.
            string allclassid = "0";
            if (tid != null && tid != "")
            {
                allclassid = getzpsur(tid);
                if (allclassid != "")
                {
                    allPath = "/App_Data/" + ConnString.Instance.WebIdValue.ToString() +
                    "/zp_classlink.xml";
                    if (File.Exists(allPath))
                    {
                        string[] ts = allclassid.Split(',');
                        // Wrapping the list in commas lets the IndexOf(",x,") test match whole ids
                        // only, so "1" is not found inside "12". For example, "5,6" becomes
                        // ",5,6,"; if id 5 maps to 2, the list becomes ",5,6,2,".
                        allclassid = "," + allclassid + ",";
                        string ti = string.Empty;
                        for (int j = 0; j <= ts.GetUpperBound(0); j++)
                        {
                            ArrayList strrow = new ArrayList();
                            strrow = XmlObject.GetSubElementByAttribute(allPath, "ds", "classid", ts[j], 2);
                            if (strrow.Count > 0)
                            {
                                // ti is not reset between iterations. When a lookup finds nothing,
                                // the previous value is tested again and skipped by the duplicate
                                // check.
                                ti = strrow[1].ToString();
                            }
                            if (allclassid.IndexOf("," + ti + ",") == -1)
                            {
                                allclassid += ti;
                                allclassid += ",";
                            }

                        }

                        allclassid = NewsCode.getReplaceStr(allclassid);
                    }
                }
            }
            // The second phase runs whether or not tid was given.
            allPath = "/App_Data/" + ConnString.Instance.WebIdValue.ToString() +
                "/NewZpgeneal.xml";
            if (File.Exists(allPath))
            {
                DataSet ds = new DataSet();
                ds.ReadXml(allPath);

                DataView dv = ds.Tables[0].DefaultView;

                if (tid != null && tid != "")
                {
                    // The id list is placed as-is inside an IN (...) filter, so it must stay a
                    // comma-separated list of values the filter can compare with xsid.
                    dv.RowFilter = "xsid IN (" + allclassid + ")";
                }

                if (dv.Count > 0)
                {
                    // Values are appended to "0" with comma checks that keep each value once. For
                    // example, rows (abcid 3, xsid 7) and (3, 8) give "0,3,7,8," before
                    // getReplaceStr.
                    tempresult += ",";
                    for (int i = 0; i < dv.Count; i++)
                    {
                        if (tempresult.IndexOf("," + dv[i]["abcid"].ToString() + ",") == -1)
                        {
                            tempresult += dv[i]["abcid"].ToString();
                            tempresult += ",";
                        }
                        if (tempresult.IndexOf("," + dv[i]["xsid"].ToString() + ",") == -1)
                        {
                            tempresult += dv[i]["xsid"].ToString();
                            tempresult += ",";
                        }
                    }
                    tempresult = NewsCode.getReplaceStr(tempresult);
                }
            }
            else
            {
                // Without NewZpgeneal.xml, SqlZupuA.getXsid(tid) supplies the whole answer and the
                // expanded list from the first phase is unused. This branch does not check
                // SetOleDb.
                tempresult = SqlZupuA.getXsid(tid);
            }
            return tempresult;
        }

        public static string getAllclassid(string strValue)
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbNewClass.getAllclassid(strValue);
            }
            else
            {
                tempresult = SqlNewClass.getAllclassid(strValue);
            }
            return tempresult;
        }

        public static string getAllclassid(string strValue, string table)
        {
            string tempresult = string.Empty;
            if (ConnString.Instance.SetOleDb)
            {
                tempresult = OleDbNewClass.getAllclassid(strValue, table);
            }
            else
            {
                tempresult = SqlNewClass.getAllclassid(strValue, table);
            }
            return tempresult;
        }

        public static bool ipExists(string strValue)
        {
            bool result = false;
            if (ConnString.Instance.SetOleDb)
            {
                result = OleDbUserOnline.ipExists(strValue);
            }
            else
            {
                result = SqlUserOnline.ipExists(strValue);
            }
            return result;
        }

        public static DataSet GetListRole()
        {
            // The new DataSet is replaced by the backend's result. The Sql overload below returns
            // roles with roleid up to strValue, as SqlRole.GetList(int) shows.
            DataSet ds = new DataSet();
            if (ConnString.Instance.SetOleDb)
            {
                ds = OleDbRole.GetList();
            }
            else
            {
                ds = SqlRole.GetList();
            }
            return ds;
        }

        public static DataSet GetListRole(int strValue)
        {
            DataSet ds = new DataSet();
            if (ConnString.Instance.SetOleDb)
            {
                ds = OleDbRole.GetList(strValue);
            }
            else
            {
                ds = SqlRole.GetList(strValue);
            }
            return ds;
        }

        public static bool groupExists(string newsid, int forgroupid, int WebId)
        {
            bool result = false;
            if (ConnString.Instance.SetOleDb)
            {
                result = OleDbNews.groupExists(newsid, forgroupid, WebId);
            }
            else
            {
                result = SqlNews.groupExists(newsid, forgroupid, WebId);
            }
            return result;
        }

        /// <summary>
        /// strWhere is forwarded unchanged to the backend's GetList. The caller is responsible for
        /// supplying a condition that backend's SQL dialect accepts.
        /// </summary>
        public static DataSet GetListWebGroup(string strWhere)
        {
            DataSet ds = new DataSet();
            if (ConnString.Instance.SetOleDb)
            {
                ds = OleDbwebgroup.GetList(strWhere);
            }
            else
            {
                ds = Sqlwebgroup.GetList(strWhere);
            }
            return ds;
        }
    }
}
