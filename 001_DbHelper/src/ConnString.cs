using System;

namespace DbHelper
{
    /// <summary>
    /// 数据库连接字符串 (skeleton: bodies are filled by the data-layer work)
    /// </summary>
    public class ConnString
    {
        private static ConnString instance;
        public static ConnString Instance { get { if (instance == null) instance = new ConnString(); return instance; } }
        public bool SetOleDb { get { return true; } }
        public string ConnStringZpAccess { get { return ""; } }
        public string ConnStringZpAccessBak { get { return ""; } }
        public string ConnStringZpSql { get { return ""; } }
        public string ConnStringZpBak { get { return ""; } }
        public string ConnStringNewsAccess { get { return ""; } }
        public string ConnStringNewsAccessBak { get { return ""; } }
        public string ConnStringNewsSql { get { return ""; } }
        public string ConnStringNewSqlBak { get { return ""; } }
        public string ConnStringOnline { get { return ""; } }
        public string ConnStringOnlineAccess { get { return ""; } }
        public string ConnStringKfaZpImgSql { get { return ""; } }
        public bool ExistsZpAccess { get { return false; } }
        public bool ExistsZpAccessBak { get { return false; } }
        public bool ExistsZpSql { get { return false; } }
        public bool ExistsZpSqlBak { get { return false; } }
        public bool ExistsNewSql { get { return false; } }
        public bool ExistsNewSqlBak { get { return false; } }
        public bool ExistsNewAccessBak { get { return false; } }
        public bool ExistsWebCmdPing { get { return false; } }
        public int WebIdValue { get { return 0; } }
        public string GetAccessConnStr(int connStrEnum) { throw new NotImplementedException(); }
        public string GetSqlConnStr(int connStrEnum) { throw new NotImplementedException(); }
        public static bool zpVSnewSqlStr() { throw new NotImplementedException(); }
        public static void CompactZpAccess() { throw new NotImplementedException(); }
    }
}
