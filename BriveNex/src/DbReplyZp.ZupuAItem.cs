/*
 * Turns one DataRow from a query result into a new ZpzupuA entity by copying each named column
 * into the matching property's Value. Every column is tested for DBNull first: text columns fall
 * back to an empty string, integer columns to 0, and date columns to a fixed date or the current
 * time. Non-text values go through ToString and are then parsed, so the column's text form has to
 * be readable by int.Parse or DateTime.Parse. The row must carry every column named here, since
 * DataRow.IsNull throws ArgumentException for an unknown column name.
 */
using System;
using System.Data;
using DbHelper;

namespace BriveNex
{
    /// <summary>
    /// 族谱代码生成解决方案
    /// dbo.web_zp_zupuA 表代码解决方案
    /// </summary>
    public partial class DbReplyZp
	{
		#region 自由定义属性和方法
		/// <summary>
		/// 将一行数据转换为ZpzupuA实体类
		/// </summary>
		/// <param name="row">包含一行查询结果的数据行</param>
		/// <returns>返回包含行数据的实体类</returns>
		protected ZpzupuA ZpzupuAItem(DataRow row)		
		{
			// Each assignment below writes through a property's Value, so every field object must
			// already exist when the constructor returns.
			ZpzupuA reval = new ZpzupuA();
			// Text pattern used for most columns: a NULL and a stored empty string both become
			// string.Empty, so the entity cannot tell them apart.
			reval.Generation.Value = !row.IsNull("Generation") ? row["Generation"].ToString() : string.Empty;
			reval.Era.Value = !row.IsNull("Era") ? row["Era"].ToString() : string.Empty;
			reval.Father.Value = !row.IsNull("Father") ? row["Father"].ToString() : string.Empty;
			reval.FatherCode.Value = !row.IsNull("FatherCode") ? row["FatherCode"].ToString() : string.Empty;
			reval.Name.Value = !row.IsNull("Name") ? row["Name"].ToString() : string.Empty;
			reval.NameCode.Value = !row.IsNull("NameCode") ? row["NameCode"].ToString() : string.Empty;
			reval.AliasName.Value = !row.IsNull("AliasName") ? row["AliasName"].ToString() : string.Empty;
			reval.NameMemo.Value = !row.IsNull("NameMemo") ? row["NameMemo"].ToString() : string.Empty;
			reval.ZupuMemo.Value = !row.IsNull("ZupuMemo") ? row["ZupuMemo"].ToString() : string.Empty;
			reval.Birth.Value = !row.IsNull("Birth") ? row["Birth"].ToString() : string.Empty;
			reval.Obiit.Value = !row.IsNull("Obiit") ? row["Obiit"].ToString() : string.Empty;
			reval.Bury.Value = !row.IsNull("Bury") ? row["Bury"].ToString() : string.Empty;
			reval.Branch.Value = !row.IsNull("Branch") ? row["Branch"].ToString() : string.Empty;
			reval.Clique.Value = !row.IsNull("Clique") ? row["Clique"].ToString() : string.Empty;
			reval.Hui.Value = !row.IsNull("Hui") ? row["Hui"].ToString() : string.Empty;
			// These short column names are read with the same text pattern; nothing here checks or
			// converts their contents.
			reval.H.Value = !row.IsNull("H") ? row["H"].ToString() : string.Empty;
			reval.Z.Value = !row.IsNull("Z") ? row["Z"].ToString() : string.Empty;
			reval.Sh.Value = !row.IsNull("Sh") ? row["Sh"].ToString() : string.Empty;
			reval.Gz.Value = !row.IsNull("Gz") ? row["Gz"].ToString() : string.Empty;
			reval.Mother.Value = !row.IsNull("Mother") ? row["Mother"].ToString() : string.Empty;
			reval.MotherCode.Value = !row.IsNull("MotherCode") ? row["MotherCode"].ToString() : string.Empty;
			reval.HangEra.Value = !row.IsNull("HangEra") ? row["HangEra"].ToString() : string.Empty;
			reval.HangMemo.Value = !row.IsNull("HangMemo") ? row["HangMemo"].ToString() : string.Empty;
			reval.Swyy.Value = !row.IsNull("Swyy") ? row["Swyy"].ToString() : string.Empty;
			reval.Wife.Value = !row.IsNull("Wife") ? row["Wife"].ToString() : string.Empty;
			reval.Children.Value = !row.IsNull("Children") ? row["Children"].ToString() : string.Empty;
			reval.InNameCode.Value = !row.IsNull("InNameCode") ? row["InNameCode"].ToString() : string.Empty;
			reval.InIp.Value = !row.IsNull("InIp") ? row["InIp"].ToString() : string.Empty;
			reval.HusbandCode.Value = !row.IsNull("HusbandCode") ? row["HusbandCode"].ToString() : string.Empty;
			reval.HusbandName.Value = !row.IsNull("HusbandName") ? row["HusbandName"].ToString() : string.Empty;
			// Integer pattern: a stored 12 becomes the text "12" and then the int 12. NULL becomes
			// 0, the same as a stored zero. Text that is not a whole number, such as "3.5", throws
			// FormatException. A value beyond int's range throws OverflowException. Either
			// exception stops the whole conversion, and no entity is returned.
			reval.ZpClassId.Value = !row.IsNull("ZpClassId") ? int.Parse(row["ZpClassId"].ToString()) : 0;
			reval.CountyId.Value = !row.IsNull("CountyId") ? int.Parse(row["CountyId"].ToString()) : 0;
			reval.PId.Value = !row.IsNull("PId") ? int.Parse(row["PId"].ToString()) : 0;
			reval.EraNumber.Value = !row.IsNull("EraNumber") ? int.Parse(row["EraNumber"].ToString()) : 0;
			reval.FamilyId.Value = !row.IsNull("FamilyId") ? int.Parse(row["FamilyId"].ToString()) : 0;
			reval.PrintId.Value = !row.IsNull("PrintId") ? int.Parse(row["PrintId"].ToString()) : 0;
			reval.WifeTypeId.Value = !row.IsNull("WifeTypeId") ? int.Parse(row["WifeTypeId"].ToString()) : 0;
			reval.PageCode.Value = !row.IsNull("PageCode") ? row["PageCode"].ToString() : string.Empty;
			reval.TreeCode.Value = !row.IsNull("TreeCode") ? row["TreeCode"].ToString() : string.Empty;
			// IsObiit goes through the same int.Parse path, so its stored text must be a whole
			// number and NULL reads as 0.
			reval.IsObiit.Value = !row.IsNull("IsObiit") ? int.Parse(row["IsObiit"].ToString()) : 0;
			reval.ZpaStrA.Value = !row.IsNull("ZpaStrA") ? row["ZpaStrA"].ToString() : string.Empty;
			reval.ZpaStrB.Value = !row.IsNull("ZpaStrB") ? row["ZpaStrB"].ToString() : string.Empty;
			reval.ZpaStrC.Value = !row.IsNull("ZpaStrC") ? row["ZpaStrC"].ToString() : string.Empty;
			reval.ZpaStrD.Value = !row.IsNull("ZpaStrD") ? row["ZpaStrD"].ToString() : string.Empty;
			reval.ZpaStrE.Value = !row.IsNull("ZpaStrE") ? row["ZpaStrE"].ToString() : string.Empty;
			// The ZpaInt columns parse like the other integers and default to 0.
			reval.ZpaIntA.Value = !row.IsNull("ZpaIntA") ? int.Parse(row["ZpaIntA"].ToString()) : 0;
			reval.ZpaIntB.Value = !row.IsNull("ZpaIntB") ? int.Parse(row["ZpaIntB"].ToString()) : 0;
			reval.ZpaIntC.Value = !row.IsNull("ZpaIntC") ? int.Parse(row["ZpaIntC"].ToString()) : 0;
			reval.ZpaIntD.Value = !row.IsNull("ZpaIntD") ? int.Parse(row["ZpaIntD"].ToString()) : 0;
			reval.RoleId.Value = !row.IsNull("RoleId") ? int.Parse(row["RoleId"].ToString()) : 0;
			// The g-prefixed text columns follow the empty-string fallback, and gDate further down
			// follows the current-time fallback.
			reval.gNameCode.Value = !row.IsNull("gNameCode") ? row["gNameCode"].ToString() : string.Empty;
			reval.gIp.Value = !row.IsNull("gIp") ? row["gIp"].ToString() : string.Empty;
			// NULL birth and death dates become 1753-01-01, the DateTimeType default that a new
			// person is saved with and the lowest date SQL Server's datetime takes; other NULL
			// dates become the current time. DateTime.Parse runs on the column's ToString() text and uses
			// the current culture both ways, so a culture change between formatting and parsing
			// can make it throw FormatException.
			reval.BirthNew.Value = !row.IsNull("BirthNew") ? DateTime.Parse(row["BirthNew"].ToString()) : new DateTime(1753, 1, 1);
			// Same rule as BirthNew: a NULL ObiitNew reads as 1753-01-01, not as a missing value.
			reval.ObiitNew.Value = !row.IsNull("ObiitNew") ? DateTime.Parse(row["ObiitNew"].ToString()) : new DateTime(1753, 1, 1);
			// DateTime.Now is read on each call, so converting the same NULL-dated row twice
			// yields two different InDate values.
			reval.InDate.Value = !row.IsNull("InDate") ? DateTime.Parse(row["InDate"].ToString()) : DateTime.Now;
			reval.gDate.Value = !row.IsNull("gDate") ? DateTime.Parse(row["gDate"].ToString()) : DateTime.Now;
			// The trailing integer columns keep the 0-on-NULL rule.
			reval.EditId.Value = !row.IsNull("EditId") ? int.Parse(row["EditId"].ToString()) : 0;
			reval.WebId.Value = !row.IsNull("WebId") ? int.Parse(row["WebId"].ToString()) : 0;
			// Id is kept as text rather than parsed, so a NULL Id gives an empty string and not 0.
			reval.Id.Value = !row.IsNull("Id") ? row["Id"].ToString() : string.Empty;
			reval.EntityId.Value = !row.IsNull("EntityId") ? int.Parse(row["EntityId"].ToString()) : 0;
			// The row itself is only read; the caller receives a new entity on each call.
			return reval;
		}
		#endregion
	}
}
