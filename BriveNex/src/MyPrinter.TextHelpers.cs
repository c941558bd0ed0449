/*
 * Assembles the text printed for people in the tree from the person table dtp and related tables,
 * and estimates how much space that text takes. GetSiSun and GetGirlVar build a line by appending
 * fields, adding separators taken from PointChild or PointWife only when the text so far doesn't
 * already end in punctuation as judged by NewsCode.IsEndPoint. GetImgMemo composes an image
 * caption from alias fields, wives and row notes, controlled by the PrintMode flags.
 * GetImgMemoWidth and GetImgNameWidth turn text into a size through GetBoxWidth, which counts
 * characters in NewsCode's semi-angle list as half width. Several methods use the shared fields
 * alianame and StrOf as scratch values.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;

namespace BriveNex
{
	public partial class MyPrinter
	{
		/// <summary>
		/// Walks down the FatherCode chain from StrNamecode, skipping child rows whose Name is
		/// empty or "▽", and returns the first real name decorated with notes or a type prefix, an
		/// optional page reference and a closing mark; returns empty when no child row exists.
		/// </summary>
		private string GetSiSun(string StrNamecode)
		{
			// Closing mark is the second character of PointChild, else its first, else a space;
			// e.g. a two-character PointChild gives its second character.
			string sun = PointChild.Length > 1 ? PointChild.Substring(1, 1) : PointChild.Length > 0 ? PointChild.Substring(0,1) : " ";
			bool boolEnd = true;
			string StrName = string.Empty;
			DataRow[] dr = dtp.Select("FatherCode='" + StrNamecode + "'");
			// Each pass takes the first child of the current code; a placeholder name moves the
			// search one generation down and repeats. A chain that never reaches a real name keeps
			// looping.
			while (boolEnd) {
				boolEnd = false;
				dr = dtp.Select("FatherCode='" + StrNamecode + "'");
				if (dr.Length > 0) {
					StrName = dr[0]["Name"].ToString().Trim();
					if (string.IsNullOrEmpty(StrName) || StrName.Equals("▽")) {
						StrNamecode = dr[0]["NameCode"].ToString().Trim();
						boolEnd = true;
					}
				}
			}
			// dr still holds the rows from the last pass, so the decorations come from the row
			// whose name was kept.
			if (!string.IsNullOrEmpty(StrName) && dr.Length > 0) {
				
				// Non-empty hangmemo plus Clique is shown in parentheses instead of the
				// family-type prefix; the two are never both added.
				if (!string.IsNullOrEmpty(dr[0]["hangmemo"].ToString() + dr[0]["Clique"].ToString())) {
					StrName = StrName + "(" + dr[0]["hangmemo"].ToString() + dr[0]["Clique"].ToString() + ")";
				} else {
					StrName = GetTypeFont(dr[0]["FamilyType"].ToString().Trim()) + " " + StrName;
				}

				string strPageCode = dr[0]["PageCode"].ToString();
				// The page reference is added only in page-code mode and when the code is
				// non-empty and not "0".
				if (PrintModePageCode && !string.IsNullOrEmpty(strPageCode) && !strPageCode.Equals("0")){
					StrName = StrName + "(见" + strPageCode + "页)";
				}
				
				StrName += sun;
			}
			return StrName;
		}
		
		
		/// <summary>
		/// Builds the descriptive line for NameCode (EditId under 32): alias, the three name
		/// fields, birth, death, burial, optional class and ZpaStrE text, then both memo fields.
		/// Returns empty when no row matches.
		/// </summary>
		private string GetGirlVar(string NameCode)
		{
			DataTable dt = DbEngine.GetDataTable("Editid < 32 and Namecode='"+NameCode+"'", "", dtp,"");
			
			// point separates items inside the line; sun, chosen as in GetSiSun, separates the
			// trailing memo blocks.
			string point = PointWife.Length > 0 ? PointWife.Substring(0, 1) : " ";
			string sun = PointWife.Length > 1 ? PointWife.Substring(1, 1) : PointWife.Length > 0 ? PointWife.Substring(0,1) : " ";
			string alianameS = string.Empty;
			if(dt.Rows.Count>0)
			{
				alianameS = point;
				alianameS += dt.Rows[0]["AliasName"].ToString();
				
				alianame = dt.Rows[0]["Hui"].ToString();
				// With IsAliasName on, a prefix is added unless the value already starts with it;
				// the traditional form is used when JSFont is 1 or IsSysFontJtoS is set.
				alianameS += string.IsNullOrEmpty(alianame) ? "" : IsAliasName && !alianame.Substring(0, 1).Equals("讳") && !alianame.Substring(0,1).Equals("諱") ? JSFont.Equals(1) || IsSysFontJtoS ? "諱" + alianame : "讳" + alianame : alianame;
				alianame = dt.Rows[0]["Z"].ToString();
				alianameS += string.IsNullOrEmpty(alianame) ? "" : IsAliasName && !alianame.Substring(0, 1).Equals("字") ? "字" + alianame : alianame;
				alianame = dt.Rows[0]["H"].ToString();
				alianameS += string.IsNullOrEmpty(alianame) ? "" : IsAliasName && !alianame.Substring(0, 1).Equals("号") && !alianame.Substring(0,1).Equals("號")? JSFont.Equals(1) || IsSysFontJtoS  ? "號" + alianame : "号" + alianame : alianame;
				
				// Adds point only when there is text not already ending in punctuation, so empty
				// fields never produce doubled separators; the same step follows each field.
				alianameS = !string.IsNullOrEmpty(alianameS.Trim()) && !NewsCode.IsEndPoint(alianameS.TrimEnd()) ? alianameS.TrimEnd() + point : alianameS;
				
				alianame = dt.Rows[0]["Birth"].ToString();
				StrOf = "生";
				// With IsBirth on, StrBirthText is prefixed unless the value already contains the
				// character in StrOf.
				alianameS += string.IsNullOrEmpty(alianame) ? "" : IsBirth && alianame.IndexOf(StrOf) == -1  ? StrBirthText + alianame : alianame;
				
				alianameS = !string.IsNullOrEmpty(alianameS.Trim()) && !NewsCode.IsEndPoint(alianameS.TrimEnd()) ? alianameS.TrimEnd() + point : alianameS;
				
				alianame = dt.Rows[0]["obiit"].ToString();
				StrOf = "卒";
				// Death text also skips StrObiitText when it already contains any of the other
				// death words tested here.
				alianameS += string.IsNullOrEmpty(alianame.Trim()) ? "" : IsBirth && alianame.IndexOf(StrOf) == -1 && alianame.IndexOf("殁") == -1 && alianame.IndexOf("歿") == -1 && alianame.IndexOf("故") == -1 ? StrObiitText + alianame : alianame;
				
				alianameS = !string.IsNullOrEmpty(alianameS.Trim()) && !NewsCode.IsEndPoint(alianameS.TrimEnd()) ? alianameS.TrimEnd() + point : alianameS;
				
				alianameS += dt.Rows[0]["bury"].ToString();
				
				alianameS = !string.IsNullOrEmpty(alianameS.Trim()) && !NewsCode.IsEndPoint(alianameS.TrimEnd()) ? alianameS.TrimEnd() + point : alianameS;
				if(IsManADDzj)
				{
					string strZJ;
					// ZpaIntC names a class in dtMan; its cName is added only when nonzero, found,
					// and not already inside ZpaStrE.
					if (!string.IsNullOrEmpty(dt.Rows[0]["ZpaIntC"].ToString()) && !dt.Rows[0]["ZpaIntC"].ToString().Equals("0")) {
						
						strZJ = DbEngine.GetFieldName("cName", "ClassId=" + dt.Rows[0]["ZpaIntC"].ToString(), dtMan);
						if(!string.IsNullOrEmpty(strZJ) && dt.Rows[0]["ZpaStrE"].ToString().IndexOf(strZJ) == -1)
						{
							alianameS+=strZJ;
							alianameS+=point;
						}
					}
					// strE is ZpaStrE minus a final punctuation mark (only when longer than one
					// character), used just to test whether either memo already contains it; the
					// full ZpaStrE is what gets appended.
					string strE = dt.Rows[0]["ZpaStrE"].ToString().Length > 1 && NewsCode.IsEndPoint(dt.Rows[0]["ZpaStrE"].ToString().TrimEnd())  ? dt.Rows[0]["ZpaStrE"].ToString().Substring(0, dt.Rows[0]["ZpaStrE"].ToString().Length-1) : dt.Rows[0]["ZpaStrE"].ToString();
					
					if(!string.IsNullOrEmpty(strE) && dt.Rows[0]["NameMemo"].ToString().IndexOf(strE) == -1 && dt.Rows[0]["zupuMemo"].ToString().IndexOf(strE) == -1)
					{
						alianameS+=dt.Rows[0]["ZpaStrE"].ToString();
					}
				}
				alianameS = !string.IsNullOrEmpty(alianameS.Trim()) && !NewsCode.IsEndPoint(alianameS.TrimEnd()) ? alianameS.TrimEnd() + sun : alianameS;
				alianameS += dt.Rows[0]["NameMemo"].ToString().Trim();
				
				alianameS = !string.IsNullOrEmpty(alianameS.Trim()) && !NewsCode.IsEndPoint(alianameS.TrimEnd()) ? alianameS.TrimEnd() + sun : alianameS;
				alianameS += dt.Rows[0]["zupumemo"].ToString().Trim();
				
				alianameS = !string.IsNullOrEmpty(alianameS.Trim()) && !NewsCode.IsEndPoint(alianameS.TrimEnd()) ? alianameS.TrimEnd() + sun : alianameS;
			}
			return alianameS;
		}
		
		/// <summary>
		/// 获取图片的注释
		/// </summary>
		/// <param name="NameCode">人员编码</param>
		private string GetImgMemo(string NameCode)
		{
			// Only rows whose ZpClassId equals StrZpClassId get the full caption; otherwise, when
			// IsAutoMemo is set, the caption is "接" plus the class name from dtCAll, and otherwise
			// it is empty.
			string strNameMemo = string.Empty;
			if(string.IsNullOrEmpty(NameCode))
				return strNameMemo;
			DataRow[] dr = dtp.Select("EditId < 32 and Namecode='"+NameCode+"'");
			if (dr.Length <= 0) return strNameMemo;
			if (dr[0]["ZpClassId"].ToString().Equals(StrZpClassId)) {
				
				if (PrintModeAlias) {
					alianame = dr[0]["Hui"].ToString();
					strNameMemo += string.IsNullOrEmpty(alianame) ? "" : !alianame.Substring(0, 1).Equals("讳") && !alianame.Substring(0,1).Equals("諱") ? JSFont.Equals(1) || IsSysFontJtoS ? "諱" + alianame : "讳" + alianame : alianame;
					alianame = dr[0]["Z"].ToString();
					strNameMemo += string.IsNullOrEmpty(alianame) ? "" : !alianame.Substring(0, 1).Equals("字") ? "字" + alianame : alianame;
					alianame = dr[0]["H"].ToString();
					strNameMemo += string.IsNullOrEmpty(alianame) ? "" : !alianame.Substring(0, 1).Equals("号") && !alianame.Substring(0,1).Equals("號")? JSFont.Equals(1) || IsSysFontJtoS  ? "號" + alianame : "号" + alianame : alianame;
					alianame = dr[0]["AliasName"].ToString();
					StrOf = "字讳号别乳又小名";
					// AliasName is included only when IsNameAndAlias is off.
					if (!IsNameAndAlias) {
						strNameMemo += alianame;
					}
				}
				if (PrintModeWife && dtW.Rows.Count > 0) {
					// Wives are ordered by cShows then EntityId, one per line; WifeType "200"
					// places the type text after the name instead of before it.
					DataRow[] drw = dtW.Select("EditId < 32 and Husbandcode ='" + NameCode + "'", "cShows,EntityId");
					foreach (DataRow dr2 in drw) {
						
						if (!string.IsNullOrEmpty(strNameMemo.Trim())) {
							strNameMemo += "\n";
						}
						if(!dr2["WifeType"].ToString().Equals("200"))
						{
							strNameMemo += GetTypeFont(dr2["WifeType"].ToString().Trim());
						}
						strNameMemo += dr2["Name"].ToString().Trim();
						if(dr2["WifeType"].ToString().Equals("200"))
						{
							strNameMemo += GetTypeFont(dr2["WifeType"].ToString().Trim());
						}

					}
				}
				strNameMemo = strNameMemo.TrimEnd();
				// With ImgAddSpaceBool off every space is removed, including spaces inside names.
				strNameMemo = ImgAddSpaceBool ? strNameMemo.TrimEnd() : strNameMemo.Replace(" ", "");
				if (PrintModeMemo) {
					alianame = dr[0]["HangMemo"].ToString().Trim()+dr[0]["branch"].ToString().Trim();
					// HangMemo plus branch is shown when at least two characters long and either
					// its first character isn't in ListHangMemo or it has three or more
					// characters; a two-character value starting with a listed character is
					// dropped.
					if (!string.IsNullOrEmpty(alianame) && alianame.Length > 1 && (string.IsNullOrEmpty(alianame) || ListHangMemo.IndexOf(alianame.Substring(0, 1)) == -1 || alianame.Length >= 3)) {
						
						if (!string.IsNullOrEmpty(strNameMemo.Trim())) {
							strNameMemo += "\n";
						}
						strNameMemo += alianame;
					}
				}
			} else if (IsAutoMemo){
				
				string strMenBanName = DbEngine.GetFieldName("cName", "EditId < 32 and ClassId=" + dr[0]["ZpClassId"].ToString(), dtCAll);
				strNameMemo = string.IsNullOrEmpty(strMenBanName) ? "" :  "接"+strMenBanName;
			}
			return strNameMemo.TrimEnd();
		}
		
		/// <summary>
		/// 获取图片的宽度
		/// </summary>
		/// <param name="var">注释内容</param>
		/// <param name="Textwidth">一行可打印字符的宽度</param>
		/// <param name="boolH">是否只打印汉字</param>
		/// <returns>图片宽度</returns>
		private float GetImgMemoWidth(string var,float Textwidth,bool boolH = false)
		{
			// Size is line count times line height: width of the text over Textwidth, plus 0.1 and
			// truncated, plus one for a line break, plus one. E.g. 2.95 becomes (int)3.05 = 3, so
			// 4 × ImgMemoFontWidth × FontSizeParameters × RowMargin.
			float imgMemoWidth = 0;
			if(string.IsNullOrEmpty(var.Trim()) || Textwidth <= 0)
				return imgMemoWidth;

			int row = (int)(GetBoxWidth(var, ImgMemoFontWidth * FontMargin, boolH) / Textwidth + 0.1)+(var.IndexOf("\n") == - 1 ? 0 : 1);
			imgMemoWidth = (row + 1) * ImgMemoFontWidth * FontSizeParameters * RowMargin;
			return imgMemoWidth;
		}
		
		private float GetImgNameWidth(string NameCode,float Textwidth,bool boolH = false)
		{
			// Same scheme for the person's Name field, truncating without the 0.1 allowance; each
			// column costs ImgNameFontWidth plus BoxMargin.
			float imgNameWidth = 0;
			if(string.IsNullOrEmpty(NameCode) || Textwidth <= 0)
				return imgNameWidth;
			int col = (int)(GetBoxWidth(GetFieldValueforNamecode("Name",NameCode), ImgNameFontWidth * FontMargin, boolH) / Textwidth);
			imgNameWidth = (col + 1) * (ImgNameFontWidth + BoxMargin);
			return imgNameWidth;
		}
		/// <summary>
		/// 获取框体的宽度
		/// </summary>
		private float GetBoxWidth(string var,float AFontWidth,bool boolH = false)
		{
			// Width = (length − half-width count × 0.5) × AFontWidth; e.g. two CJK characters plus
			// two listed half-width letters give (4 − 1) × AFontWidth. Symbols are stripped first
			// when SymbolToNull is positive or boolH is set.
			float boxWidth = 0;
			if (SymbolToNull > 0) {
				var = NewsCode.GetSymbolToNull(var, SymbolToNull, boolH);
			}else if(boolH){
				var = NewsCode.GetSymbolToNull(var, 0, boolH);
			}
			string str = string.Empty;
			int intNUm = 0;
			for (int i = 0; i < var.Length; i++) {
				str = var.Substring(i, 1);
				try {
					str.Normalize();
					if (NewsCode.GetSemiangleList().IndexOf(str) != -1) {
						intNUm++;
					}
				} catch {
					intNUm++;
				}
			}
			boxWidth = (float)((var.Length - intNUm * 0.5) * AFontWidth);
			return boxWidth;
		}
		
		/// <summary>
		/// Same counting as GetBoxWidth without symbol stripping or font scaling, giving length in
		/// full-width units.
		/// </summary>
		private float GetStrNumber(string var)
		{
			float boxWidth = 0;
			string str = string.Empty;
			int intNUm = 0;
			for(int i=0;i<var.Length;i++){
				str = var.Substring(i,1);
				try{
					str.Normalize();
					if(NewsCode.GetSemiangleList().IndexOf(str)!=-1){
						intNUm++;
					}
				}
				catch{
					intNUm++;
				}
			}
			boxWidth = (float)(var.Length - intNUm*0.5);
			return boxWidth;
		}
		
		
		
		/// <summary>
		/// Returns the id of the row whose column NameCode{js} equals NameCode, provided no other
		/// NameCode column in that row is filled; otherwise empty.
		/// </summary>
		private  string GetLastSingleRecordId(DataTable dts,string NameCode,int js) {
			string StrId = string.Empty;
			if (dt.Rows.Count <= 0 || string.IsNullOrEmpty(NameCode)) {
				return StrId;
			}
			DataRow[] dr = dts.Select("NameCode" + js.ToString() + "='" + NameCode + "'");
			if (dr.Length > 0) {
				// i runs from 0 through BoxNumber inclusive, so columns NameCode0 to
				// NameCode{BoxNumber} must exist; a filled column at any other index clears the
				// result and stops the loop.
				for (int i = 0; i <= BoxNumber; i++) {
					if (!i.Equals(js) && !string.IsNullOrEmpty(dr[0]["NameCode" + i.ToString()].ToString())) {
						StrId = string.Empty;
						break;
					} else if (i.Equals(js) && !string.IsNullOrEmpty(dr[0]["NameCode" + i.ToString()].ToString())) {
						StrId = dr[0]["id"].ToString();
					}
				}
			}
			return StrId;
		}
	}
}
