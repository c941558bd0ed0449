/*
 * Writes ZpzupuA entities to the Zp_zupuA table and reads ZpzupuB entities from the Zp_zupuB
 * table, over either an OLE DB connection or SQL Server. The write path builds one parameterised
 * INSERT or UPDATE with 59 placeholders and fills them from the item's properties. The SetOleDb
 * flag picks OleDb or SqlClient parameter types, and the statement goes to the helper for that
 * provider. The shorter overloads supply connection slot 2 and the configured provider. Deletes
 * and reads pass hand-built filter text to DbEngine, and single-item reads return a new ZpzupuB
 * instead of null when no row matches.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Management;
using System.Web.Security;
using DbHelper;

namespace BriveNex {
    public partial class DbReplyZp {

        /// <summary>
        /// Central writer that the three shorter overloads call. IsNewAdd picks INSERT (true) or
        /// UPDATE keyed on Id (false). SetOleDb picks the provider family, and connStrEnum selects
        /// which configured connection string the matching ConnString getter returns. Both branches
        /// of each mode send the same SQL text and differ only in parameter classes and the helper
        /// that runs them.
        /// </summary>
        public static void UpdateZpzupuA(ZpzupuA item, bool IsNewAdd, int connStrEnum, bool SetOleDb) {
            // The same builder collects either the INSERT or the UPDATE text. Its contents are
            // fixed before any parameter is created, so every parameter array below is built
            // against finished SQL.
            StringBuilder strSql = new StringBuilder();
            // Each record must either be new (INSERT with caller-supplied Id) or already exist
            // (UPDATE matched on Id). Passing false for a row that does not exist updates zero
            // rows and raises no SQL error.
            if (IsNewAdd) {
                // Every column name is bracketed, which both Jet/Access SQL and T-SQL accept as
                // quoted identifiers. That keeps names such as [Name] or the one-letter [Z] and
                // [H] from being read as keywords.
                strSql.Append("Insert Into Zp_zupuA (");
                // INSERT pairs columns with VALUES entries by position. Each group of ten here
                // matches the group of ten placeholders in the VALUES lines below. Adding or
                // removing a column means editing both lists, and both parameter arrays, at the
                // same index.
                strSql.Append("[Generation],[Era],[Father],[FatherCode],[Name],[NameCode],[AliasName],[NameMemo],[ZupuMemo],[Birth],");
                strSql.Append("[Obiit],[Bury],[Branch],[Clique],[Hui],[H],[Z],[Sh],[Gz],[Mother],");
                strSql.Append("[MotherCode],[HangEra],[HangMemo],[Swyy],[Wife],[Children],[InNameCode],[InIp],[HusbandCode],[HusbandName],");
                // ZpClassId is the 31st column (three full groups of ten before it), so its
                // parameter sits at index 30. That is where the integer-typed parameters begin in
                // both arrays.
                strSql.Append("[ZpClassId],[CountyId],[PId],[EraNumber],[FamilyId],[PrintId],[WifeTypeId],[PageCode],[TreeCode],[IsObiit],");
                strSql.Append("[ZpaStrA],[ZpaStrB],[ZpaStrC],[ZpaStrD],[ZpaStrE],[ZpaIntA],[ZpaIntB],[ZpaIntC],[ZpaIntD],[RoleId],");
                // Id comes last among the 59 columns, so it is placeholder 59 and parameter index
                // 58. The caller supplies it in the item, and EntityId is not part of this column
                // list.
                strSql.Append("[gNameCode],[gIp],[BirthNew],[ObiitNew],[InDate],[gDate],[EditId],[WebId],[Id])");
                // The VALUES list repeats the column order exactly, using @-prefixed placeholder
                // names equal to the column names.
                strSql.Append(" Values (");
                strSql.Append("@Generation,@Era,@Father,@FatherCode,@Name,@NameCode,@AliasName,@NameMemo,@ZupuMemo,@Birth,");
                strSql.Append("@Obiit,@Bury,@Branch,@Clique,@Hui,@H,@Z,@Sh,@Gz,@Mother,");
                strSql.Append("@MotherCode,@HangEra,@HangMemo,@Swyy,@Wife,@Children,@InNameCode,@InIp,@HusbandCode,@HusbandName,");
                strSql.Append("@ZpClassId,@CountyId,@PId,@EraNumber,@FamilyId,@PrintId,@WifeTypeId,@PageCode,@TreeCode,@IsObiit,");
                strSql.Append("@ZpaStrA,@ZpaStrB,@ZpaStrC,@ZpaStrD,@ZpaStrE,@ZpaIntA,@ZpaIntB,@ZpaIntC,@ZpaIntD,@RoleId,");
                // Closes the VALUES list. From here the SQL text is final, and only the parameter
                // values change per provider.
                strSql.Append("@gNameCode,@gIp,@BirthNew,@ObiitNew,@InDate,@gDate,@EditId,@WebId,@Id)");
                // OLE DB binds command parameters by position, not by the @name text. With this
                // flag set, each array entry must therefore sit at the same index as its
                // placeholder in the SQL.
                if (SetOleDb) {
                    // Type choices per column: text columns use VarChar, numeric ones use Integer,
                    // and the four *New/InDate/gDate columns use Date. The entry order matches the
                    // placeholder order, so index 0 is @Generation and index 58 is @Id.
                    OleDbParameter[] para = {
					new OleDbParameter("@Generation", OleDbType.VarChar),
					new OleDbParameter("@Era", OleDbType.VarChar),
					new OleDbParameter("@Father", OleDbType.VarChar),
					new OleDbParameter("@FatherCode", OleDbType.VarChar),
					new OleDbParameter("@Name", OleDbType.VarChar),
					new OleDbParameter("@NameCode", OleDbType.VarChar),
					new OleDbParameter("@AliasName", OleDbType.VarChar),
					new OleDbParameter("@NameMemo", OleDbType.VarChar),
					new OleDbParameter("@ZupuMemo", OleDbType.VarChar),
					new OleDbParameter("@Birth", OleDbType.VarChar),
					new OleDbParameter("@Obiit", OleDbType.VarChar),
					new OleDbParameter("@Bury", OleDbType.VarChar),
					new OleDbParameter("@Branch", OleDbType.VarChar),
					new OleDbParameter("@Clique", OleDbType.VarChar),
					new OleDbParameter("@Hui", OleDbType.VarChar),
					new OleDbParameter("@H", OleDbType.VarChar),
					new OleDbParameter("@Z", OleDbType.VarChar),
					new OleDbParameter("@Sh", OleDbType.VarChar),
					new OleDbParameter("@Gz", OleDbType.VarChar),
					new OleDbParameter("@Mother", OleDbType.VarChar),
					new OleDbParameter("@MotherCode", OleDbType.VarChar),
					new OleDbParameter("@HangEra", OleDbType.VarChar),
					new OleDbParameter("@HangMemo", OleDbType.VarChar),
					new OleDbParameter("@Swyy", OleDbType.VarChar),
					new OleDbParameter("@Wife", OleDbType.VarChar),
					new OleDbParameter("@Children", OleDbType.VarChar),
					new OleDbParameter("@InNameCode", OleDbType.VarChar),
					new OleDbParameter("@InIp", OleDbType.VarChar),
					new OleDbParameter("@HusbandCode", OleDbType.VarChar),
					new OleDbParameter("@HusbandName", OleDbType.VarChar),
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@CountyId", OleDbType.Integer),
					new OleDbParameter("@PId", OleDbType.Integer),
					new OleDbParameter("@EraNumber", OleDbType.Integer),
					new OleDbParameter("@FamilyId", OleDbType.Integer),
					new OleDbParameter("@PrintId", OleDbType.Integer),
					new OleDbParameter("@WifeTypeId", OleDbType.Integer),
					new OleDbParameter("@PageCode", OleDbType.VarChar),
					new OleDbParameter("@TreeCode", OleDbType.VarChar),
					new OleDbParameter("@IsObiit", OleDbType.Integer),
					new OleDbParameter("@ZpaStrA", OleDbType.VarChar),
					new OleDbParameter("@ZpaStrB", OleDbType.VarChar),
					new OleDbParameter("@ZpaStrC", OleDbType.VarChar),
					new OleDbParameter("@ZpaStrD", OleDbType.VarChar),
					new OleDbParameter("@ZpaStrE", OleDbType.VarChar),
					new OleDbParameter("@ZpaIntA", OleDbType.Integer),
					new OleDbParameter("@ZpaIntB", OleDbType.Integer),
					new OleDbParameter("@ZpaIntC", OleDbType.Integer),
					new OleDbParameter("@ZpaIntD", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@gNameCode", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@BirthNew", OleDbType.Date),
					new OleDbParameter("@ObiitNew", OleDbType.Date),
					new OleDbParameter("@InDate", OleDbType.Date),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@Id", OleDbType.VarChar),
					new OleDbParameter("@EntityId", OleDbType.Integer)};
                    // Each value is read from the matching property's Value member, one assignment
                    // per index. A wrong index here would silently put a value into the wrong
                    // column under OLE DB, because names are not used for binding there.
                    para[0].Value = item.Generation.Value;
                    para[1].Value = item.Era.Value;
                    para[2].Value = item.Father.Value;
                    para[3].Value = item.FatherCode.Value;
                    para[4].Value = item.Name.Value;
                    para[5].Value = item.NameCode.Value;
                    para[6].Value = item.AliasName.Value;
                    para[7].Value = item.NameMemo.Value;
                    para[8].Value = item.ZupuMemo.Value;
                    para[9].Value = item.Birth.Value;
                    para[10].Value = item.Obiit.Value;
                    para[11].Value = item.Bury.Value;
                    para[12].Value = item.Branch.Value;
                    para[13].Value = item.Clique.Value;
                    para[14].Value = item.Hui.Value;
                    para[15].Value = item.H.Value;
                    para[16].Value = item.Z.Value;
                    para[17].Value = item.Sh.Value;
                    para[18].Value = item.Gz.Value;
                    para[19].Value = item.Mother.Value;
                    para[20].Value = item.MotherCode.Value;
                    para[21].Value = item.HangEra.Value;
                    para[22].Value = item.HangMemo.Value;
                    para[23].Value = item.Swyy.Value;
                    para[24].Value = item.Wife.Value;
                    para[25].Value = item.Children.Value;
                    para[26].Value = item.InNameCode.Value;
                    para[27].Value = item.InIp.Value;
                    para[28].Value = item.HusbandCode.Value;
                    para[29].Value = item.HusbandName.Value;
                    // Indexes 30 to 36 are the integer parameters ZpClassId through WifeTypeId.
                    // The two code columns after them (37, 38) are text again, and IsObiit at 39
                    // is an integer.
                    para[30].Value = item.ZpClassId.Value;
                    para[31].Value = item.CountyId.Value;
                    para[32].Value = item.PId.Value;
                    para[33].Value = item.EraNumber.Value;
                    para[34].Value = item.FamilyId.Value;
                    para[35].Value = item.PrintId.Value;
                    para[36].Value = item.WifeTypeId.Value;
                    para[37].Value = item.PageCode.Value;
                    para[38].Value = item.TreeCode.Value;
                    para[39].Value = item.IsObiit.Value;
                    para[40].Value = item.ZpaStrA.Value;
                    para[41].Value = item.ZpaStrB.Value;
                    para[42].Value = item.ZpaStrC.Value;
                    para[43].Value = item.ZpaStrD.Value;
                    para[44].Value = item.ZpaStrE.Value;
                    para[45].Value = item.ZpaIntA.Value;
                    para[46].Value = item.ZpaIntB.Value;
                    para[47].Value = item.ZpaIntC.Value;
                    para[48].Value = item.ZpaIntD.Value;
                    para[49].Value = item.RoleId.Value;
                    para[50].Value = item.gNameCode.Value;
                    para[51].Value = item.gIp.Value;
                    // Indexes 52 to 55 are the date-typed parameters (BirthNew, ObiitNew, InDate,
                    // gDate). The plain Birth and Obiit at 9 and 10 are sent as text.
                    para[52].Value = item.BirthNew.Value;
                    para[53].Value = item.ObiitNew.Value;
                    para[54].Value = item.InDate.Value;
                    para[55].Value = item.gDate.Value;
                    para[56].Value = item.EditId.Value;
                    para[57].Value = item.WebId.Value;
                    // Id at index 58 fills the last INSERT placeholder, the caller-supplied key
                    // value.
                    para[58].Value = item.Id.Value;
                    para[59].Value = item.EntityId.Value;
                    // Runs the finished INSERT through the OLE DB helper with the connection
                    // string for connStrEnum. Whatever the helper returns is discarded, and this
                    // method returns nothing.
                    DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum), para);
                } else {
                    // SQL Server counterpart of the OLE DB array, in the same order. Text goes as
                    // NVarChar with no explicit size, so ADO.NET infers the size from each value
                    // at execution. Integers go as Int with size 4, and dates as DateTime.
                    SqlParameter[] para = {
					new SqlParameter("@Generation", SqlDbType.NVarChar),
					new SqlParameter("@Era", SqlDbType.NVarChar),
					new SqlParameter("@Father", SqlDbType.NVarChar),
					new SqlParameter("@FatherCode", SqlDbType.NVarChar),
					new SqlParameter("@Name", SqlDbType.NVarChar),
					new SqlParameter("@NameCode", SqlDbType.NVarChar),
					new SqlParameter("@AliasName", SqlDbType.NVarChar),
					new SqlParameter("@NameMemo", SqlDbType.NVarChar),
					new SqlParameter("@ZupuMemo", SqlDbType.NVarChar),
					new SqlParameter("@Birth", SqlDbType.NVarChar),
					new SqlParameter("@Obiit", SqlDbType.NVarChar),
					new SqlParameter("@Bury", SqlDbType.NVarChar),
					new SqlParameter("@Branch", SqlDbType.NVarChar),
					new SqlParameter("@Clique", SqlDbType.NVarChar),
					new SqlParameter("@Hui", SqlDbType.NVarChar),
					new SqlParameter("@H", SqlDbType.NVarChar),
					new SqlParameter("@Z", SqlDbType.NVarChar),
					new SqlParameter("@Sh", SqlDbType.NVarChar),
					new SqlParameter("@Gz", SqlDbType.NVarChar),
					new SqlParameter("@Mother", SqlDbType.NVarChar),
					new SqlParameter("@MotherCode", SqlDbType.NVarChar),
					new SqlParameter("@HangEra", SqlDbType.NVarChar),
					new SqlParameter("@HangMemo", SqlDbType.NVarChar),
					new SqlParameter("@Swyy", SqlDbType.NVarChar),
					new SqlParameter("@Wife", SqlDbType.NVarChar),
					new SqlParameter("@Children", SqlDbType.NVarChar),
					new SqlParameter("@InNameCode", SqlDbType.NVarChar),
					new SqlParameter("@InIp", SqlDbType.NVarChar),
					new SqlParameter("@HusbandCode", SqlDbType.NVarChar),
					new SqlParameter("@HusbandName", SqlDbType.NVarChar),
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
					new SqlParameter("@CountyId", SqlDbType.Int,4),
					new SqlParameter("@PId", SqlDbType.Int,4),
					new SqlParameter("@EraNumber", SqlDbType.Int,4),
					new SqlParameter("@FamilyId", SqlDbType.Int,4),
					new SqlParameter("@PrintId", SqlDbType.Int,4),
					new SqlParameter("@WifeTypeId", SqlDbType.Int,4),
					new SqlParameter("@PageCode", SqlDbType.NVarChar),
					new SqlParameter("@TreeCode", SqlDbType.NVarChar),
					new SqlParameter("@IsObiit", SqlDbType.Int,4),
					new SqlParameter("@ZpaStrA", SqlDbType.NVarChar),
					new SqlParameter("@ZpaStrB", SqlDbType.NVarChar),
					new SqlParameter("@ZpaStrC", SqlDbType.NVarChar),
					new SqlParameter("@ZpaStrD", SqlDbType.NVarChar),
					new SqlParameter("@ZpaStrE", SqlDbType.NVarChar),
					new SqlParameter("@ZpaIntA", SqlDbType.Int,4),
					new SqlParameter("@ZpaIntB", SqlDbType.Int,4),
					new SqlParameter("@ZpaIntC", SqlDbType.Int,4),
					new SqlParameter("@ZpaIntD", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@gNameCode", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@BirthNew", SqlDbType.DateTime),
					new SqlParameter("@ObiitNew", SqlDbType.DateTime),
					new SqlParameter("@InDate", SqlDbType.DateTime),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@Id", SqlDbType.NVarChar),
					new SqlParameter("@EntityId", SqlDbType.Int,4)};
                    // Same index-to-property mapping as the OLE DB branch. SqlClient binds by
                    // parameter name, but keeping the order identical lets both branches be
                    // checked side by side.
                    para[0].Value = item.Generation.Value;
                    para[1].Value = item.Era.Value;
                    para[2].Value = item.Father.Value;
                    para[3].Value = item.FatherCode.Value;
                    para[4].Value = item.Name.Value;
                    para[5].Value = item.NameCode.Value;
                    para[6].Value = item.AliasName.Value;
                    para[7].Value = item.NameMemo.Value;
                    para[8].Value = item.ZupuMemo.Value;
                    para[9].Value = item.Birth.Value;
                    para[10].Value = item.Obiit.Value;
                    para[11].Value = item.Bury.Value;
                    para[12].Value = item.Branch.Value;
                    para[13].Value = item.Clique.Value;
                    para[14].Value = item.Hui.Value;
                    para[15].Value = item.H.Value;
                    para[16].Value = item.Z.Value;
                    para[17].Value = item.Sh.Value;
                    para[18].Value = item.Gz.Value;
                    para[19].Value = item.Mother.Value;
                    para[20].Value = item.MotherCode.Value;
                    para[21].Value = item.HangEra.Value;
                    para[22].Value = item.HangMemo.Value;
                    para[23].Value = item.Swyy.Value;
                    para[24].Value = item.Wife.Value;
                    para[25].Value = item.Children.Value;
                    para[26].Value = item.InNameCode.Value;
                    para[27].Value = item.InIp.Value;
                    para[28].Value = item.HusbandCode.Value;
                    para[29].Value = item.HusbandName.Value;
                    para[30].Value = item.ZpClassId.Value;
                    para[31].Value = item.CountyId.Value;
                    para[32].Value = item.PId.Value;
                    para[33].Value = item.EraNumber.Value;
                    para[34].Value = item.FamilyId.Value;
                    para[35].Value = item.PrintId.Value;
                    para[36].Value = item.WifeTypeId.Value;
                    para[37].Value = item.PageCode.Value;
                    para[38].Value = item.TreeCode.Value;
                    para[39].Value = item.IsObiit.Value;
                    para[40].Value = item.ZpaStrA.Value;
                    para[41].Value = item.ZpaStrB.Value;
                    para[42].Value = item.ZpaStrC.Value;
                    para[43].Value = item.ZpaStrD.Value;
                    para[44].Value = item.ZpaStrE.Value;
                    para[45].Value = item.ZpaIntA.Value;
                    para[46].Value = item.ZpaIntB.Value;
                    para[47].Value = item.ZpaIntC.Value;
                    para[48].Value = item.ZpaIntD.Value;
                    para[49].Value = item.RoleId.Value;
                    para[50].Value = item.gNameCode.Value;
                    para[51].Value = item.gIp.Value;
                    para[52].Value = item.BirthNew.Value;
                    para[53].Value = item.ObiitNew.Value;
                    para[54].Value = item.InDate.Value;
                    para[55].Value = item.gDate.Value;
                    para[56].Value = item.EditId.Value;
                    para[57].Value = item.WebId.Value;
                    para[58].Value = item.Id.Value;
                    para[59].Value = item.EntityId.Value;
                    // Executes the INSERT on SQL Server with the connection string GetSqlConnStr
                    // returns for connStrEnum. Any result value is not used.
                    DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum), para);
                }
            } else {
                // The UPDATE sets 58 columns and matches the row by Id. EntityId and Id are not in
                // the SET list, so neither is changed by an update.
                strSql.Append("Update Zp_zupuA Set ");
                // Each SET entry ends with a comma except the last. A column added after WebId
                // needs a comma appended to the WebId entry.
                strSql.Append("[Generation]=@Generation,");
                strSql.Append("[Era]=@Era,");
                strSql.Append("[Father]=@Father,");
                strSql.Append("[FatherCode]=@FatherCode,");
                strSql.Append("[Name]=@Name,");
                strSql.Append("[NameCode]=@NameCode,");
                strSql.Append("[AliasName]=@AliasName,");
                strSql.Append("[NameMemo]=@NameMemo,");
                strSql.Append("[ZupuMemo]=@ZupuMemo,");
                strSql.Append("[Birth]=@Birth,");
                strSql.Append("[Obiit]=@Obiit,");
                strSql.Append("[Bury]=@Bury,");
                strSql.Append("[Branch]=@Branch,");
                strSql.Append("[Clique]=@Clique,");
                strSql.Append("[Hui]=@Hui,");
                strSql.Append("[H]=@H,");
                strSql.Append("[Z]=@Z,");
                strSql.Append("[Sh]=@Sh,");
                strSql.Append("[Gz]=@Gz,");
                strSql.Append("[Mother]=@Mother,");
                strSql.Append("[MotherCode]=@MotherCode,");
                strSql.Append("[HangEra]=@HangEra,");
                strSql.Append("[HangMemo]=@HangMemo,");
                strSql.Append("[Swyy]=@Swyy,");
                strSql.Append("[Wife]=@Wife,");
                strSql.Append("[Children]=@Children,");
                strSql.Append("[InNameCode]=@InNameCode,");
                strSql.Append("[InIp]=@InIp,");
                strSql.Append("[HusbandCode]=@HusbandCode,");
                strSql.Append("[HusbandName]=@HusbandName,");
                // The integer columns start here, as in the INSERT. Their parameters still sit at
                // index 30 onward because the SET list keeps the INSERT column order.
                strSql.Append("[ZpClassId]=@ZpClassId,");
                strSql.Append("[CountyId]=@CountyId,");
                strSql.Append("[PId]=@PId,");
                strSql.Append("[EraNumber]=@EraNumber,");
                strSql.Append("[FamilyId]=@FamilyId,");
                strSql.Append("[PrintId]=@PrintId,");
                strSql.Append("[WifeTypeId]=@WifeTypeId,");
                strSql.Append("[PageCode]=@PageCode,");
                strSql.Append("[TreeCode]=@TreeCode,");
                strSql.Append("[IsObiit]=@IsObiit,");
                strSql.Append("[ZpaStrA]=@ZpaStrA,");
                strSql.Append("[ZpaStrB]=@ZpaStrB,");
                strSql.Append("[ZpaStrC]=@ZpaStrC,");
                strSql.Append("[ZpaStrD]=@ZpaStrD,");
                strSql.Append("[ZpaStrE]=@ZpaStrE,");
                strSql.Append("[ZpaIntA]=@ZpaIntA,");
                strSql.Append("[ZpaIntB]=@ZpaIntB,");
                strSql.Append("[ZpaIntC]=@ZpaIntC,");
                strSql.Append("[ZpaIntD]=@ZpaIntD,");
                strSql.Append("[RoleId]=@RoleId,");
                strSql.Append("[gNameCode]=@gNameCode,");
                strSql.Append("[gIp]=@gIp,");
                strSql.Append("[BirthNew]=@BirthNew,");
                strSql.Append("[ObiitNew]=@ObiitNew,");
                strSql.Append("[InDate]=@InDate,");
                strSql.Append("[gDate]=@gDate,");
                strSql.Append("[EditId]=@EditId,");
                // Last SET entry, with no trailing comma. Its trailing space plus the leading
                // space of the WHERE fragment keep the keywords apart in the final text.
                strSql.Append("[WebId]=@WebId ");
                // Id is the only key used. If more than one row shares that Id, every one of them
                // receives these values. If none does, the statement affects no rows.
                strSql.Append(" where [Id] = @Id");
                // Provider choice for the UPDATE works as for the INSERT. Under OLE DB, the
                // positional binding still lines up, because the SET placeholders run Generation
                // to WebId (indexes 0–57) and @Id in the WHERE clause comes 59th (index 58).
                if (SetOleDb) {
                    // Identical in types and order to the INSERT's OLE DB array. That identity is
                    // what keeps @Id at index 58 matching the WHERE placeholder, which follows the
                    // 58 SET placeholders.
                    OleDbParameter[] para = {
					new OleDbParameter("@Generation", OleDbType.VarChar),
					new OleDbParameter("@Era", OleDbType.VarChar),
					new OleDbParameter("@Father", OleDbType.VarChar),
					new OleDbParameter("@FatherCode", OleDbType.VarChar),
					new OleDbParameter("@Name", OleDbType.VarChar),
					new OleDbParameter("@NameCode", OleDbType.VarChar),
					new OleDbParameter("@AliasName", OleDbType.VarChar),
					new OleDbParameter("@NameMemo", OleDbType.VarChar),
					new OleDbParameter("@ZupuMemo", OleDbType.VarChar),
					new OleDbParameter("@Birth", OleDbType.VarChar),
					new OleDbParameter("@Obiit", OleDbType.VarChar),
					new OleDbParameter("@Bury", OleDbType.VarChar),
					new OleDbParameter("@Branch", OleDbType.VarChar),
					new OleDbParameter("@Clique", OleDbType.VarChar),
					new OleDbParameter("@Hui", OleDbType.VarChar),
					new OleDbParameter("@H", OleDbType.VarChar),
					new OleDbParameter("@Z", OleDbType.VarChar),
					new OleDbParameter("@Sh", OleDbType.VarChar),
					new OleDbParameter("@Gz", OleDbType.VarChar),
					new OleDbParameter("@Mother", OleDbType.VarChar),
					new OleDbParameter("@MotherCode", OleDbType.VarChar),
					new OleDbParameter("@HangEra", OleDbType.VarChar),
					new OleDbParameter("@HangMemo", OleDbType.VarChar),
					new OleDbParameter("@Swyy", OleDbType.VarChar),
					new OleDbParameter("@Wife", OleDbType.VarChar),
					new OleDbParameter("@Children", OleDbType.VarChar),
					new OleDbParameter("@InNameCode", OleDbType.VarChar),
					new OleDbParameter("@InIp", OleDbType.VarChar),
					new OleDbParameter("@HusbandCode", OleDbType.VarChar),
					new OleDbParameter("@HusbandName", OleDbType.VarChar),
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@CountyId", OleDbType.Integer),
					new OleDbParameter("@PId", OleDbType.Integer),
					new OleDbParameter("@EraNumber", OleDbType.Integer),
					new OleDbParameter("@FamilyId", OleDbType.Integer),
					new OleDbParameter("@PrintId", OleDbType.Integer),
					new OleDbParameter("@WifeTypeId", OleDbType.Integer),
					new OleDbParameter("@PageCode", OleDbType.VarChar),
					new OleDbParameter("@TreeCode", OleDbType.VarChar),
					new OleDbParameter("@IsObiit", OleDbType.Integer),
					new OleDbParameter("@ZpaStrA", OleDbType.VarChar),
					new OleDbParameter("@ZpaStrB", OleDbType.VarChar),
					new OleDbParameter("@ZpaStrC", OleDbType.VarChar),
					new OleDbParameter("@ZpaStrD", OleDbType.VarChar),
					new OleDbParameter("@ZpaStrE", OleDbType.VarChar),
					new OleDbParameter("@ZpaIntA", OleDbType.Integer),
					new OleDbParameter("@ZpaIntB", OleDbType.Integer),
					new OleDbParameter("@ZpaIntC", OleDbType.Integer),
					new OleDbParameter("@ZpaIntD", OleDbType.Integer),
					new OleDbParameter("@RoleId", OleDbType.Integer),
					new OleDbParameter("@gNameCode", OleDbType.VarChar),
					new OleDbParameter("@gIp", OleDbType.VarChar),
					new OleDbParameter("@BirthNew", OleDbType.Date),
					new OleDbParameter("@ObiitNew", OleDbType.Date),
					new OleDbParameter("@InDate", OleDbType.Date),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@EditId", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@Id", OleDbType.VarChar),
					new OleDbParameter("@EntityId", OleDbType.Integer)};
                    // Fills the same indexes from the same properties as the INSERT path. The
                    // UPDATE writes every listed column, so a property left at its default
                    // overwrites whatever the row held.
                    para[0].Value = item.Generation.Value;
                    para[1].Value = item.Era.Value;
                    para[2].Value = item.Father.Value;
                    para[3].Value = item.FatherCode.Value;
                    para[4].Value = item.Name.Value;
                    para[5].Value = item.NameCode.Value;
                    para[6].Value = item.AliasName.Value;
                    para[7].Value = item.NameMemo.Value;
                    para[8].Value = item.ZupuMemo.Value;
                    para[9].Value = item.Birth.Value;
                    para[10].Value = item.Obiit.Value;
                    para[11].Value = item.Bury.Value;
                    para[12].Value = item.Branch.Value;
                    para[13].Value = item.Clique.Value;
                    para[14].Value = item.Hui.Value;
                    para[15].Value = item.H.Value;
                    para[16].Value = item.Z.Value;
                    para[17].Value = item.Sh.Value;
                    para[18].Value = item.Gz.Value;
                    para[19].Value = item.Mother.Value;
                    para[20].Value = item.MotherCode.Value;
                    para[21].Value = item.HangEra.Value;
                    para[22].Value = item.HangMemo.Value;
                    para[23].Value = item.Swyy.Value;
                    para[24].Value = item.Wife.Value;
                    para[25].Value = item.Children.Value;
                    para[26].Value = item.InNameCode.Value;
                    para[27].Value = item.InIp.Value;
                    para[28].Value = item.HusbandCode.Value;
                    para[29].Value = item.HusbandName.Value;
                    para[30].Value = item.ZpClassId.Value;
                    para[31].Value = item.CountyId.Value;
                    para[32].Value = item.PId.Value;
                    para[33].Value = item.EraNumber.Value;
                    para[34].Value = item.FamilyId.Value;
                    para[35].Value = item.PrintId.Value;
                    para[36].Value = item.WifeTypeId.Value;
                    para[37].Value = item.PageCode.Value;
                    para[38].Value = item.TreeCode.Value;
                    para[39].Value = item.IsObiit.Value;
                    para[40].Value = item.ZpaStrA.Value;
                    para[41].Value = item.ZpaStrB.Value;
                    para[42].Value = item.ZpaStrC.Value;
                    para[43].Value = item.ZpaStrD.Value;
                    para[44].Value = item.ZpaStrE.Value;
                    para[45].Value = item.ZpaIntA.Value;
                    para[46].Value = item.ZpaIntB.Value;
                    para[47].Value = item.ZpaIntC.Value;
                    para[48].Value = item.ZpaIntD.Value;
                    para[49].Value = item.RoleId.Value;
                    para[50].Value = item.gNameCode.Value;
                    para[51].Value = item.gIp.Value;
                    para[52].Value = item.BirthNew.Value;
                    para[53].Value = item.ObiitNew.Value;
                    para[54].Value = item.InDate.Value;
                    para[55].Value = item.gDate.Value;
                    para[56].Value = item.EditId.Value;
                    para[57].Value = item.WebId.Value;
                    // Index 58 supplies the Id used in the WHERE clause, not a new value for the
                    // Id column.
                    para[58].Value = item.Id.Value;
                    para[59].Value = item.EntityId.Value;
                    // Sends the UPDATE through the OLE DB helper. No row count is checked, so an
                    // Id that matches nothing goes unreported here.
                    DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum), para);
                } else {
                    // SQL Server array for the UPDATE, matching the INSERT's SqlClient array entry
                    // for entry.
                    SqlParameter[] para = {
					new SqlParameter("@Generation", SqlDbType.NVarChar),
					new SqlParameter("@Era", SqlDbType.NVarChar),
					new SqlParameter("@Father", SqlDbType.NVarChar),
					new SqlParameter("@FatherCode", SqlDbType.NVarChar),
					new SqlParameter("@Name", SqlDbType.NVarChar),
					new SqlParameter("@NameCode", SqlDbType.NVarChar),
					new SqlParameter("@AliasName", SqlDbType.NVarChar),
					new SqlParameter("@NameMemo", SqlDbType.NVarChar),
					new SqlParameter("@ZupuMemo", SqlDbType.NVarChar),
					new SqlParameter("@Birth", SqlDbType.NVarChar),
					new SqlParameter("@Obiit", SqlDbType.NVarChar),
					new SqlParameter("@Bury", SqlDbType.NVarChar),
					new SqlParameter("@Branch", SqlDbType.NVarChar),
					new SqlParameter("@Clique", SqlDbType.NVarChar),
					new SqlParameter("@Hui", SqlDbType.NVarChar),
					new SqlParameter("@H", SqlDbType.NVarChar),
					new SqlParameter("@Z", SqlDbType.NVarChar),
					new SqlParameter("@Sh", SqlDbType.NVarChar),
					new SqlParameter("@Gz", SqlDbType.NVarChar),
					new SqlParameter("@Mother", SqlDbType.NVarChar),
					new SqlParameter("@MotherCode", SqlDbType.NVarChar),
					new SqlParameter("@HangEra", SqlDbType.NVarChar),
					new SqlParameter("@HangMemo", SqlDbType.NVarChar),
					new SqlParameter("@Swyy", SqlDbType.NVarChar),
					new SqlParameter("@Wife", SqlDbType.NVarChar),
					new SqlParameter("@Children", SqlDbType.NVarChar),
					new SqlParameter("@InNameCode", SqlDbType.NVarChar),
					new SqlParameter("@InIp", SqlDbType.NVarChar),
					new SqlParameter("@HusbandCode", SqlDbType.NVarChar),
					new SqlParameter("@HusbandName", SqlDbType.NVarChar),
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
					new SqlParameter("@CountyId", SqlDbType.Int,4),
					new SqlParameter("@PId", SqlDbType.Int,4),
					new SqlParameter("@EraNumber", SqlDbType.Int,4),
					new SqlParameter("@FamilyId", SqlDbType.Int,4),
					new SqlParameter("@PrintId", SqlDbType.Int,4),
					new SqlParameter("@WifeTypeId", SqlDbType.Int,4),
					new SqlParameter("@PageCode", SqlDbType.NVarChar),
					new SqlParameter("@TreeCode", SqlDbType.NVarChar),
					new SqlParameter("@IsObiit", SqlDbType.Int,4),
					new SqlParameter("@ZpaStrA", SqlDbType.NVarChar),
					new SqlParameter("@ZpaStrB", SqlDbType.NVarChar),
					new SqlParameter("@ZpaStrC", SqlDbType.NVarChar),
					new SqlParameter("@ZpaStrD", SqlDbType.NVarChar),
					new SqlParameter("@ZpaStrE", SqlDbType.NVarChar),
					new SqlParameter("@ZpaIntA", SqlDbType.Int,4),
					new SqlParameter("@ZpaIntB", SqlDbType.Int,4),
					new SqlParameter("@ZpaIntC", SqlDbType.Int,4),
					new SqlParameter("@ZpaIntD", SqlDbType.Int,4),
					new SqlParameter("@RoleId", SqlDbType.Int,4),
					new SqlParameter("@gNameCode", SqlDbType.NVarChar),
					new SqlParameter("@gIp", SqlDbType.NVarChar),
					new SqlParameter("@BirthNew", SqlDbType.DateTime),
					new SqlParameter("@ObiitNew", SqlDbType.DateTime),
					new SqlParameter("@InDate", SqlDbType.DateTime),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@Id", SqlDbType.NVarChar),
					new SqlParameter("@EntityId", SqlDbType.Int,4)};
                    // Same mapping as every other branch, so all four parameter blocks must be
                    // edited together when a column changes.
                    para[0].Value = item.Generation.Value;
                    para[1].Value = item.Era.Value;
                    para[2].Value = item.Father.Value;
                    para[3].Value = item.FatherCode.Value;
                    para[4].Value = item.Name.Value;
                    para[5].Value = item.NameCode.Value;
                    para[6].Value = item.AliasName.Value;
                    para[7].Value = item.NameMemo.Value;
                    para[8].Value = item.ZupuMemo.Value;
                    para[9].Value = item.Birth.Value;
                    para[10].Value = item.Obiit.Value;
                    para[11].Value = item.Bury.Value;
                    para[12].Value = item.Branch.Value;
                    para[13].Value = item.Clique.Value;
                    para[14].Value = item.Hui.Value;
                    para[15].Value = item.H.Value;
                    para[16].Value = item.Z.Value;
                    para[17].Value = item.Sh.Value;
                    para[18].Value = item.Gz.Value;
                    para[19].Value = item.Mother.Value;
                    para[20].Value = item.MotherCode.Value;
                    para[21].Value = item.HangEra.Value;
                    para[22].Value = item.HangMemo.Value;
                    para[23].Value = item.Swyy.Value;
                    para[24].Value = item.Wife.Value;
                    para[25].Value = item.Children.Value;
                    para[26].Value = item.InNameCode.Value;
                    para[27].Value = item.InIp.Value;
                    para[28].Value = item.HusbandCode.Value;
                    para[29].Value = item.HusbandName.Value;
                    para[30].Value = item.ZpClassId.Value;
                    para[31].Value = item.CountyId.Value;
                    para[32].Value = item.PId.Value;
                    para[33].Value = item.EraNumber.Value;
                    para[34].Value = item.FamilyId.Value;
                    para[35].Value = item.PrintId.Value;
                    para[36].Value = item.WifeTypeId.Value;
                    para[37].Value = item.PageCode.Value;
                    para[38].Value = item.TreeCode.Value;
                    para[39].Value = item.IsObiit.Value;
                    para[40].Value = item.ZpaStrA.Value;
                    para[41].Value = item.ZpaStrB.Value;
                    para[42].Value = item.ZpaStrC.Value;
                    para[43].Value = item.ZpaStrD.Value;
                    para[44].Value = item.ZpaStrE.Value;
                    para[45].Value = item.ZpaIntA.Value;
                    para[46].Value = item.ZpaIntB.Value;
                    para[47].Value = item.ZpaIntC.Value;
                    para[48].Value = item.ZpaIntD.Value;
                    para[49].Value = item.RoleId.Value;
                    para[50].Value = item.gNameCode.Value;
                    para[51].Value = item.gIp.Value;
                    para[52].Value = item.BirthNew.Value;
                    para[53].Value = item.ObiitNew.Value;
                    para[54].Value = item.InDate.Value;
                    para[55].Value = item.gDate.Value;
                    para[56].Value = item.EditId.Value;
                    para[57].Value = item.WebId.Value;
                    para[58].Value = item.Id.Value;
                    para[59].Value = item.EntityId.Value;
                    // Runs the UPDATE on SQL Server, again discarding any result.
                    DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum), para);
                }
            }
        }

        /// <summary>
        /// Uses connection slot 2 and leaves the insert/update and provider choices to the caller.
        /// </summary>
        public static void UpdateZpzupuA(ZpzupuA item, bool IsNewAdd, bool SetOleDb) {
            UpdateZpzupuA(item, IsNewAdd, 2, SetOleDb);
        }

        /// <summary>
        /// Takes both the slot (2) and the provider flag from defaults, the latter being the
        /// SetOleDb setting of the ConnString singleton at call time.
        /// </summary>
        public static void UpdateZpzupuA(ZpzupuA item, bool IsNewAdd) {
            UpdateZpzupuA(item, IsNewAdd, 2, DbHelper.ConnString.Instance.SetOleDb);
        }

        /// <summary>
        /// Always inserts. A caller that needs to update an existing Id must use an overload taking
        /// IsNewAdd.
        /// </summary>
        public static void UpdateZpzupuA(ZpzupuA item) {
            UpdateZpzupuA(item, true, 2, DbHelper.ConnString.Instance.SetOleDb);
        }

        /// <summary>
        /// Deletes every Zp_zupuA row whose Id equals the given text, through DbEngine on slot 2.
        /// </summary>
        public static void DelZpzupuA(string Id) {
            // Null becomes empty text instead of throwing. Each single quote is doubled so the
            // value stays inside its SQL string literal; for example, a'b becomes 'a''b' and the
            // filter reads Id='a''b'.
            DbEngine.Delete("Id='" + (Id ?? "").Replace("'", "''") + "'", "Zp_zupuA", 2);

        }

        /// <summary>
        /// Integer overload that deletes by EntityId instead of Id.
        /// </summary>
        public static void DelZpzupuA(int EntityId) {
            // The int is concatenated directly with no quoting, since its text form holds only
            // digits and an optional minus sign. For example, 42 yields the filter EntityId=42.
            DbEngine.Delete("EntityId=" + EntityId, "Zp_zupuA", 2);
        }

        /// <summary>
        /// Looks up one ZpzupuB by EntityId on slot 2. When no row qualifies, it returns a newly
        /// constructed ZpzupuB with no row data instead of null.
        /// </summary>
        public static ZpzupuB GetZpzupuBSingle(int EntityId) {
            ZpzupuB item = new ZpzupuB();
            StringBuilder strSql = new StringBuilder();
            // TOP 1 limits the result to one row, a form both Access SQL and SQL Server accept.
            strSql.Append("select top 1 * ");
            strSql.Append(" from Zp_ZupuB ");
            // Rows with EditId of 32 or more are excluded, so such a row is reported as not found
            // even when its EntityId matches. The same EditId < 32 condition appears in every read
            // in this file.
            strSql.Append(" where EditId < 32 and [EntityId]= " + EntityId);
            // DbEngine.GetList runs the query on slot 2, and only the first table of the returned
            // set is read.
            DataTable dt = DbEngine.GetList(strSql.ToString(), 2).Tables[0];
            // Without a matching row, item keeps the default instance made at the top.
            if (dt.Rows.Count > 0) {
                item = GetZpzupuBSingle(dt);
            }
            // The result is never null from this method itself: either the default instance or
            // what the DataTable overload built.
            return item;
        }

        /// <summary>
        /// Lookup by NameCode, following the same TOP 1 and EditId rules as the EntityId overload.
        /// </summary>
        public static ZpzupuB GetZpzupuBSingle(string NameCode) {
            ZpzupuB item = new ZpzupuB();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" from Zp_zupuB ");
            // Quote doubling and null-to-empty handling work as in DelZpzupuA(string). For
            // example, x'y becomes [NameCode]= 'x''y'.
            strSql.Append(" where EditId < 32 and [NameCode]= '" + (NameCode ?? "").Replace("'", "''") + "'");
            // Same slot 2 and first-table access as the EntityId lookup.
            DataTable dt = DbEngine.GetList(strSql.ToString(), 2).Tables[0];
            if (dt.Rows.Count > 0) {
                item = GetZpzupuBSingle(dt);
            }
            return item;
        }

        /// <summary>
        /// Turns the first row of an already-loaded table into a ZpzupuB. Any further rows are
        /// ignored, and an empty table yields a default instance.
        /// </summary>
        public static ZpzupuB GetZpzupuBSingle(DataTable dt) {
            ZpzupuB item = new ZpzupuB();
            // Guards the Rows[0] access, which would throw on an empty table.
            if (dt.Rows.Count > 0) {
                DataRow dr = dt.Rows[0];
                // Column-to-property mapping is delegated to Instance.ZpzupuBItem, so this method
                // and the list builder below share one conversion.
                item = Instance.ZpzupuBItem(dr);
            }
            // Returns the converted row, or the default instance when the table was empty.
            return item;
        }

        /// <summary>
        /// Converts every row of the table into a ZpzupuB and collects them in table order. An
        /// empty table gives an empty list, not null.
        /// </summary>
        public static TEntityList<ZpzupuB> GetZpzupuB(DataTable dt) {
            TEntityList<ZpzupuB> items = new TEntityList<ZpzupuB>();
            if (dt.Rows.Count > 0) {
                // An empty filter string makes DataTable.Select return all rows, so no row is
                // skipped here.
                DataRow[] drs = dt.Select("");
                // Each row passes through the same ZpzupuBItem conversion the single-item read
                // uses.
                foreach (DataRow dr in drs) {
                    ZpzupuB item = new ZpzupuB();
                    item = Instance.ZpzupuBItem(dr);
                    items.Add(item);
                }
            }
            // Returns the list, possibly empty, holding one entity per input row.
            return items;
        }

        /// <summary>
        /// Loads every ZpzupuB whose ZpClassId equals the given value and whose EditId is below 32.
        /// It returns an empty list when none qualify.
        /// </summary>
        public static TEntityList<ZpzupuB> GetZpzupuB(int ZpClassId) {
            // ZpClassId is an int, so it is concatenated unquoted. For example, 7 gives "EditId <
            // 32 and ZpClassId=7".
            string wheresql = "EditId < 32 and ZpClassId=" + ZpClassId;
            TEntityList<ZpzupuB> items = new TEntityList<ZpzupuB>();
            // Unlike the single-item reads there is no TOP, so every qualifying row comes back, in
            // whatever order the database returns them.
            DataTable dt = DbEngine.GetList("select * from Zp_zupuB Where " + wheresql, 2).Tables[0];
            // Skipping the conversion on an empty result leaves the empty list created above.
            if (dt.Rows.Count > 0) {
                items = GetZpzupuB(dt);
            }
            // The caller always receives a list object, which is empty when the class has no
            // qualifying rows.
            return items;
        }

    }

}
