/*
 * Holds one row of the Zp_era table in properties and writes it to an Access database through OLE
 * DB. A caller fills the properties, then calls Add to insert them or Update to rewrite the row
 * found by ZpClassId and EraNumber; the static Exists and Delete methods take their keys as
 * arguments instead. Every write runs first against the primary connection string and, when the
 * backup database is flagged as present, repeats the identical statement on it. Exists reads the
 * primary database alone.
 */
using System;
using System.Text;
using System.Data.OleDb;

namespace BriveNex
{
	/// <summary>
	/// 数据访问类:Zp_era
	/// </summary>
	public class OleDbEra
	{
		#region 构造函数

		#region 构造函数

		public OleDbEra()
		{}

        #endregion

        #endregion

        #region 公共属性
        /// <summary>
        /// EntityId is never sent by Add or Update, so a value set here does not reach the table;
        /// the one method keyed on an entity id, Delete(int), takes it as an argument instead.
        /// </summary>
        private int _EntityId;
        private int _ZpClassId;
        private int _EraNumber;
        private int _EditId;
        private string _Generation;
        private string _GenerationA;
        private string _GenerationB;
        private string _GenerationC;
        private string _Era;
        private string _HangeraA;
        private string _HangeraB;
        private string _HangeraC;
        /// <summary>
        /// An unset gDate stays DateTime.MinValue, and Add and Update write it as is.
        /// </summary>
        private DateTime _gDate;

        public DateTime gDate { get { return _gDate; } set { _gDate = value; } }
        
        public int EntityId

        {
            get { return _EntityId; }
            set{ _EntityId=value;}
        }
        public int ZpClassId

        {
            get { return _ZpClassId; }
            set{ _ZpClassId=value;}
        }
        public int EraNumber

        {
            get { return _EraNumber; }
            set{ _EraNumber=value;}
        }
        public int EditId

        {
            get { return _EditId; }
            set{ _EditId=value;}
        }
        public string Generation

        {
            get { return _Generation; }
            set{ _Generation=value;}
        }
        public string GenerationA

        {
            get { return _GenerationA; }
            set{ _GenerationA=value;}
        }
        public string GenerationB

        {
            get { return _GenerationB; }
            set{ _GenerationB=value;}
        }
        public string GenerationC

        {
            get { return _GenerationC; }
            set{ _GenerationC=value;}
        }
        public string Era

        {
            get { return _Era; }
            set{ _Era=value;}
        }
        public string HangeraA

        {
            get { return _HangeraA; }
            set{ _HangeraA=value;}
        }
        public string HangeraB

        {
            get { return _HangeraB; }
            set{ _HangeraB=value;}
        }
        public string HangeraC

        {
            get { return _HangeraC; }
            set{ _HangeraC=value;}
        }
        #endregion 公共属性

        #region  BasicMethod

        /// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int ZpClassId,int EraNumber)
		{
			// Counts rows with the given ZpClassId and EraNumber pair, the same key Update and the
			// two-argument Delete use; DBAccess.Exists turns the count into the result, and only
			// the primary database is asked.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from Zp_era");
			strSql.Append(" where ZpClassId=@ZpClassId and EraNumber=@EraNumber");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@EraNumber", OleDbType.Integer)			};
			parameters[0].Value = ZpClassId;
			parameters[1].Value = EraNumber;

            return DBAccess.Exists(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			// EntityId is left out of the column list, so the property's value is not stored by an
			// insert.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into Zp_era(");
			strSql.Append("[EditId],[ZpClassId],[EraNumber],[Generation],[GenerationA],[GenerationB],[GenerationC],[Era],[gDate],[HangeraA],[HangeraB],[HangeraC])");
			strSql.Append(" values (");
            strSql.Append("@EditId,@ZpClassId,@EraNumber,@Generation,@GenerationA,@GenerationB,@GenerationC,@Era,@gDate,@HangeraA,@HangeraB,@HangeraC)");
			// OLE DB binds these parameters by position, not by name, so the array order must
			// match the order the placeholders appear in the SQL above; swapping @Era and @gDate
			// here, for example, would send the date to the Era column.
			OleDbParameter[] parameters = {
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@EraNumber", OleDbType.Integer),
					new OleDbParameter("@Generation", OleDbType.VarChar),
					new OleDbParameter("@GenerationA", OleDbType.VarChar),
					new OleDbParameter("@GenerationB", OleDbType.VarChar),
					new OleDbParameter("@GenerationC", OleDbType.VarChar),
					new OleDbParameter("@Era", OleDbType.VarChar),
					new OleDbParameter("@gDate",OleDbType.Date),
					new OleDbParameter("@HangeraA", OleDbType.VarChar),
					new OleDbParameter("@HangeraB", OleDbType.VarChar),
					new OleDbParameter("@HangeraC", OleDbType.VarChar)};
			parameters[0].Value = EditId;
			parameters[1].Value = ZpClassId;
			parameters[2].Value = EraNumber;
			parameters[3].Value = Generation;
			parameters[4].Value = GenerationA;
			parameters[5].Value = GenerationB;
			parameters[6].Value = GenerationC;
			parameters[7].Value = Era;
			parameters[8].Value = gDate;
			parameters[9].Value = HangeraA;
			parameters[10].Value = HangeraB;
			parameters[11].Value = HangeraC;

            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);
            // The backup write runs only after the primary insert returns, with the same text and
            // parameter array; if the primary call throws, the backup is not touched.
            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update()
		{
			// Rewrites every data column, gDate and EditId included, of the row matched by
			// ZpClassId and EraNumber; those two key fields are only read, so Update cannot move a
			// row to a new key, and a key with no matching row changes nothing.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("update Zp_era set ");
			strSql.Append("[Generation]=@Generation,");
			strSql.Append("[GenerationA]=@GenerationA,");
			strSql.Append("[GenerationB]=@GenerationB,");
			strSql.Append("[GenerationC]=@GenerationC,");
			strSql.Append("[Era]=@Era,");
			strSql.Append("[HangeraA]=@HangeraA,");
			strSql.Append("[HangeraB]=@HangeraB,");
			strSql.Append("[HangeraC]=@HangeraC,");
			strSql.Append("[gDate]=@gDate,");
			strSql.Append("[EditId]=@EditId");
			strSql.Append(" where ZpClassId=@ZpClassId and EraNumber=@EraNumber");
			// Positional binding again: the ten SET values come first in SQL order, then ZpClassId
			// and EraNumber for the WHERE clause, which is why the key parameters sit last here,
			// unlike in Add.
			OleDbParameter[] parameters = {
					new OleDbParameter("@Generation", OleDbType.VarChar),
					new OleDbParameter("@GenerationA", OleDbType.VarChar),
					new OleDbParameter("@GenerationB", OleDbType.VarChar),
					new OleDbParameter("@GenerationC", OleDbType.VarChar),
					new OleDbParameter("@Era", OleDbType.VarChar),
					new OleDbParameter("@HangeraA", OleDbType.VarChar),
					new OleDbParameter("@HangeraB", OleDbType.VarChar),
					new OleDbParameter("@HangeraC", OleDbType.VarChar),
					new OleDbParameter("@gDate",OleDbType.Date),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@EraNumber", OleDbType.Integer)
            };
			parameters[0].Value = Generation;
			parameters[1].Value = GenerationA;
			parameters[2].Value = GenerationB;
			parameters[3].Value = GenerationC;
			parameters[4].Value = Era;
			parameters[5].Value = HangeraA;
			parameters[6].Value = HangeraB;
			parameters[7].Value = HangeraC;
			parameters[8].Value = gDate;
			parameters[9].Value = EditId;
			parameters[10].Value = ZpClassId;
			parameters[11].Value = EraNumber;

            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);
            // Same backup rule as Add: it runs only when the backup is flagged, after the primary
            // update.
            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
		}

		/// <summary>
		/// 删除一条数据
        /// </summary>
        public static void Delete(int EntityId)
        {
            // Removes rows by EntityId, the only place this class uses that column; an id with no
            // row deletes nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Zp_era ");
            strSql.Append(" where EntityId=@EntityId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@EntityId", OleDbType.Integer)
		            };
            parameters[0].Value = EntityId;

            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);
            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
        }

		/// <summary>
		/// Removes rows by the ZpClassId and EraNumber pair, the key Exists and Update use; if the
		/// pair is not unique, every matching row is deleted.
		/// </summary>
		public static void Delete(int ZpClassId,int EraNumber)
		{
			StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from Zp_era ");
			strSql.Append(" where ZpClassId=@ZpClassId and EraNumber=@EraNumber");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@EraNumber", OleDbType.Integer)			};
			parameters[0].Value = ZpClassId;
			parameters[1].Value = EraNumber;
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);
            if (DbHelper.ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
		}
        #endregion  BasicMethod

    }

}
