using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;

namespace DbHelper
{
    /// <summary>
    /// 数据库连接字符串. The strings come from the program's config (connectionStrings); "|DataDirectory|" in them
    /// stands for the data folder: AppDomain data "DataDirectory" when set, else the exe's folder.
    /// The desktop keeps all its local data in one file, AppData\DaltaVik.KFA, so every Access-side connection
    /// (news, zupu, print, image library) is ZpAccess, and every SQL Server one is ZpSql unless the config names
    /// its own. Backups count as present only when the config names them (and, for Access, the file is there).
    /// </summary>
    public class ConnString
    {
        const string DefaultZpAccess = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\AppData\DaltaVik.KFA";
        const string DefaultOnlineAccess = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\AppData\UserOnline.mdb";
        const string DefaultZpSql = "Data Source=127.0.0.1;Initial Catalog=DaltaVik;Integrated Security=True";

        private static ConnString instance;
        public static ConnString Instance { get { if (instance == null) instance = new ConnString(); return instance; } }

        private bool? webCmdPing;

        static string DataDirectory
        {
            get
            {
                string d = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                return string.IsNullOrEmpty(d) ? AppDomain.CurrentDomain.BaseDirectory : d;
            }
        }

        /// <summary>A connection string of the config with |DataDirectory| resolved; "" when the config lacks it.</summary>
        static string Config(string name)
        {
            ConnectionStringSettings s = ConfigurationManager.ConnectionStrings[name];
            if (s == null || string.IsNullOrEmpty(s.ConnectionString)) return "";
            return s.ConnectionString.Replace("|DataDirectory|", DataDirectory.TrimEnd('\\', '/'));
        }

        static string Config(string name, string fallback)
        {
            string s = Config(name);
            return s.Length > 0 ? s : fallback.Replace("|DataDirectory|", DataDirectory.TrimEnd('\\', '/'));
        }

        /// <summary>The file an Access connection string names (its Data Source); "" when it names none.</summary>
        static string AccessFile(string conn)
        {
            foreach (string part in conn.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    return part.Substring(eq + 1).Trim();
            }
            return "";
        }

        static bool AccessFileExists(string conn)
        {
            string file = AccessFile(conn);
            return file.Length > 0 && File.Exists(file.Replace('\\', Path.DirectorySeparatorChar));
        }

        /// <summary>true: Access 数据库 (DBAccess); false: SQL Server (DbHelperSQL). appSettings SetOleDb, default true.</summary>
        public bool SetOleDb
        {
            get
            {
                string v = ConfigurationManager.AppSettings["SetOleDb"];
                return string.IsNullOrEmpty(v) || !v.Trim().Equals("false", StringComparison.OrdinalIgnoreCase);
            }
        }

        public string ConnStringZpAccess { get { return Config("ZpAccess", DefaultZpAccess); } }
        public string ConnStringZpAccessBak { get { return Config("ZpAccessBak"); } }
        public string ConnStringZpSql { get { return Config("ZpSql", DefaultZpSql); } }
        public string ConnStringZpBak { get { return Config("ZpSqlBak"); } }
        public string ConnStringNewsAccess { get { return Config("NewsAccess", ConnStringZpAccess); } }
        public string ConnStringNewsAccessBak { get { return Config("NewsAccessBak"); } }
        public string ConnStringNewsSql { get { return Config("NewsSql", ConnStringZpSql); } }
        public string ConnStringNewSqlBak { get { return Config("NewsSqlBak"); } }
        public string ConnStringOnline { get { return Config("OnlineSql", ConnStringZpSql); } }
        public string ConnStringOnlineAccess { get { return Config("OnlineAccess", DefaultOnlineAccess); } }
        public string ConnStringKfaZpImgSql { get { return Config("KfaZpImgSql", ConnStringZpSql); } }

        /// <summary>The local zupu file is there.</summary>
        public bool ExistsZpAccess { get { return AccessFileExists(ConnStringZpAccess); } }
        public bool ExistsZpAccessBak { get { return AccessFileExists(ConnStringZpAccessBak); } }
        public bool ExistsZpSql { get { return ConnStringZpSql.Length > 0; } }
        public bool ExistsZpSqlBak { get { return ConnStringZpBak.Length > 0; } }
        public bool ExistsNewSql { get { return ConnStringNewsSql.Length > 0; } }
        public bool ExistsNewSqlBak { get { return ConnStringNewSqlBak.Length > 0; } }
        public bool ExistsNewAccessBak { get { return AccessFileExists(ConnStringNewsAccessBak); } }

        /// <summary>The SQL Server's host answers a ping (WebCmdPing); asked once.</summary>
        public bool ExistsWebCmdPing
        {
            get
            {
                if (webCmdPing == null)
                {
                    string host = "";
                    try { host = new SqlConnectionStringBuilder(ConnStringZpSql).DataSource; }
                    catch (Exception) { }
                    int cut = host.IndexOfAny(new char[] { ',', '\\' });
                    if (cut >= 0) host = host.Substring(0, cut);
                    if (host.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) host = host.Substring(4);
                    try { webCmdPing = host.Length > 0 && WebCmdPing.CmdPingExists(host); }
                    catch (Exception) { webCmdPing = false; } // no shell to ping with: not reachable
                }
                return webCmdPing.Value;
            }
        }

        /// <summary>当前网站编号: appSettings WebId, default 0.</summary>
        public int WebIdValue
        {
            get
            {
                int id;
                return int.TryParse(ConfigurationManager.AppSettings["WebId"], out id) ? id : 0;
            }
        }

        /// <summary>
        /// EnumConnectionString → Access connection: 1 news (default), 2 zupu, 9 print, 10 image library → the local
        /// file; 3 online users; 4 news backup; 5 zupu backup.
        /// </summary>
        public string GetAccessConnStr(int connStrEnum)
        {
            switch (connStrEnum)
            {
                case 1: return ConnStringNewsAccess;
                case 3: return ConnStringOnlineAccess;
                case 4: return ConnStringNewsAccessBak;
                case 5: return ConnStringZpAccessBak;
                default: return ConnStringZpAccess;
            }
        }

        /// <summary>EnumConnectionString → SQL Server connection: 1 news, 2 and 9 zupu, 3 online, 4/5 backups, 10 image library.</summary>
        public string GetSqlConnStr(int connStrEnum)
        {
            switch (connStrEnum)
            {
                case 1: return ConnStringNewsSql;
                case 3: return ConnStringOnline;
                case 4: return ConnStringNewSqlBak;
                case 5: return ConnStringZpBak;
                case 10: return ConnStringKfaZpImgSql;
                default: return ConnStringZpSql;
            }
        }

        /// <summary>The zupu SQL database is not the news one (member rows then live in both).</summary>
        public static bool zpVSnewSqlStr()
        {
            return !string.Equals(Instance.ConnStringZpSql, Instance.ConnStringNewsSql, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>压缩数据库: compacts the local zupu file (AppData\DaltaVik.KFA).</summary>
        public static void CompactZpAccess()
        {
            string file = AccessFile(Instance.ConnStringZpAccess);
            if (file.Length > 0) DBAccess.compactAccessDB(file, "");
        }
    }
}
