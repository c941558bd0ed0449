/*
 * Holds the printID, editID, gDate and ID of one zp_zupuA row in the local Access database and
 * writes them back with UpdatePrintID. The caller sets all four properties first: unset numbers
 * are written as 0 and an unset gDate as DateTime.MinValue. When ConnString.Instance reports that
 * a backup copy exists, the same update is repeated against that copy so both stay in step.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace BriveNex
{
    /// <summary>
    /// 数据访问类:OleDbZupuA（本地 Access 库）
    /// </summary>
    public class OleDbZupuA
    {
        #region Model
        private int _printID;
        private int _editID;
        private DateTime _gDate;
        private string _ID;
        /// <summary>
        /// 出生排行
        /// </summary>
        public int printID
        {
            set { _printID = value; }
            get { return _printID; }
        }
        public int editID
        {
            set { _editID = value; }
            get { return _editID; }
        }
        public DateTime gDate
        {
            set { _gDate = value; }
            get { return _gDate; }
        }
        public string ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        #endregion

        /// <summary>
        /// 更新出生排行
        /// </summary>
        public void UpdatePrintID()
        {
            // Rows are matched on the string ID; the parameters bind by position in the order
            // printID, editID, gDate, ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE zp_zupuA SET ");
            strSql.Append(" [printID]=@printID,[editID]=@editID,[gDate]=@gDate ");
            strSql.Append(" WHERE [ID]=@ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@printID", OleDbType.Integer),
					new OleDbParameter("@editID", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@ID", OleDbType.VarChar)};
            parameters[0].Value = printID;
            parameters[1].Value = editID;
            parameters[2].Value = gDate;
            parameters[3].Value = ID;
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);

            // The backup update runs only after the main update has returned, so if the main one
            // throws, the backup is left unchanged.
            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
        }
    }
}
