/*
 * Drives two tabs of the registration form: editing a zp info record and auditing user-class
 * links. Entering a row in the zp info grid loads that record into the edit controls and rebuilds
 * the county lists so both county combos match it. The OK button then either creates a class node,
 * user-class link, info record and group rows, or updates the existing info record; most rows are
 * written twice, once with the final flag false and once with it true. The audit search builds a
 * filter across zp_userClass, tb_Users and zp_Class in stages and binds the result. Entering an
 * audit row fills the user grid, whose binding-complete handler adds user details, and entering a
 * user row loads that link's settings.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using BriveNex;
using DaltaVik.Properties;
namespace DaltaVik
{
	public partial class FormRegister : Form
	{
		/// <summary>
		/// The three disabled controls are read only in the create branch of buttonZpinfoOk_Click,
		/// so they are switched off once an existing record is loaded.
		/// </summary>
		private void dataGridViewZpinfo_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// A non-empty entity id is what sends buttonZpinfoOk_Click down its update branch
			// instead of creating a new record.
			this.textBoxInfoEntityId.Text = this.dataGridViewZpinfo.Rows[e.RowIndex].Cells[ "ColumnEntityId"].Value.ToString().Trim();
			this.comboBoxWebzpinfo.Enabled = false;
			this.checkBoxSubAudit.Enabled = false;
			this.textBoxGroupMemo.Enabled = false;
			ZpZpInfo zpZpInfoSingle = DbReplyZp.GetZpZpInfoSingle(int.Parse(this.textBoxInfoEntityId.Text), false);
			this.textBoxZpName.Text = zpZpInfoSingle.Name.Value;
			this.textBoxAncester.Text = zpZpInfoSingle.Ancester.Value;
			this.textBoxCelebrity.Text = zpZpInfoSingle.Celebrity.Value;
			this.textBoxEditDate.Text = zpZpInfoSingle.EditDate.Value;
			this.textBoxGeneal.Text = zpZpInfoSingle.Geneal.Value;
			this.textBoxHall.Text = zpZpInfoSingle.Hall.Value;
			this.textBoxInfoMemo.Text = zpZpInfoSingle.InfoMemo.Value;
			this.textBoxMigrate.Text = zpZpInfoSingle.Migrate.Value;
			this.textBoxOldDate.Text = zpZpInfoSingle.OldDate.Value;
			this.textBoxSettlements.Text = zpZpInfoSingle.SettleMents.Value;
			this.comboBoxXszpinfo.SelectedValue = zpZpInfoSingle.XsClassId.Value.ToString();
			int value = zpZpInfoSingle.CountyClassId.Value;
			// The stored CountyClassId is the inner county entry, so its parent is looked up to
			// select the outer county combo first.
			string parentIDForClassId = DbEngine.GetParentIDForClassId(value.ToString(), "countyClass", 1, 1, false);
			// Order matters: the inner list only holds the stored value after CountyChanged
			// rebuilds it for the parent, so the outer county is set, the list is rebuilt, and
			// only then is the inner value selected. Setting the outer combo may already fire
			// comboBoxCountyId_SelectedIndexChanged. The direct call also covers the case where
			// the value did not change and no event fires. Any exception in these steps is
			// swallowed, leaving the text fields already filled.
			try
			{
				this.comboBoxCountyId.SelectedValue = parentIDForClassId;
				this.CountyChanged(parentIDForClassId);
				this.comboBoxCountyClassId.SelectedValue = zpZpInfoSingle.CountyClassId.Value.ToString();
			}
			catch
			{
			}
		}
		private void comboBoxCountyId_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.CountyChanged(this.comboBoxCountyId.SelectedValue.ToString());
		}
		/// <summary>
		/// An empty id leaves the inner list untouched. Otherwise it loads every descendant
		/// returned by GetAllClassId except ClassId itself, ordered by corder then cshows, into
		/// comboBoxCountyClassId as a tree with a leading placeholder item.
		/// </summary>
		private void CountyChanged(string ClassId)
		{
			if (!string.IsNullOrEmpty(ClassId))
			{
				DataTable tree = DbEngine.GetList("select classid,cname,cParentid,corder,cshows from countyClass where EditId < 32 and classId <> " + ClassId + " and classid in(" + DbEngine.GetAllClassId(ClassId, "CountyClass", 1, false, false) + ") order by corder,cshows", 1, false).Tables[0];
				dbComboBox.Instance.DropDownListAddTree(this.comboBoxCountyClassId, tree, "请选择");
			}
		}
		/// <summary>
		/// Checks run in order: a name is required, then a surname class must be chosen. After that
		/// the handler creates or updates depending on whether textBoxInfoEntityId is empty.
		/// </summary>
		private void buttonZpinfoOk_Click(object sender, EventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(this.textBoxZpName.Text))
				{
					MessageBox.Show("请输入族谱名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.textBoxZpName.Focus();
				}
				else
				{
					// The surname value must be non-empty, not "0", and its zp_Class row must have
					// cOrder "2". Otherwise control falls through to the prompt shown after this
					// block.
					if (!string.IsNullOrEmpty(this.comboBoxXszpinfo.SelectedValue.ToString()) && !this.comboBoxXszpinfo.SelectedValue.ToString().Equals("0") && DbEngine.GetFieldValue("cOrder", "EditId < 32 and ClassId=" + this.comboBoxXszpinfo.SelectedValue.ToString(), "zp_Class", 2, false).Equals("2"))
					{
						// The duplicate check runs only on create: a zp_Class sibling under the
						// same surname with the same cName blocks saving. Single quotes in the
						// name are doubled inside the filter.
						if (string.IsNullOrEmpty(this.textBoxInfoEntityId.Text))
						{
							string parameterCommandText = "EditId < 32 and cParentId=" + this.comboBoxXszpinfo.SelectedValue.ToString() + " and cName='" + this.textBoxZpName.Text.Replace("'", "''") + "'";
							if (DbEngine.Instance.Exists(parameterCommandText, "zp_Class", 2, false))
							{
								MessageBox.Show("[" + this.textBoxZpName.Text + "]族谱名称已存在，请更换其他名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								this.textBoxNewGeneal.Focus();
								return;
							}
						}
						int num;
						if (string.IsNullOrEmpty(this.textBoxInfoEntityId.Text))
						{
							// One id from GetMaxClassId, bounded by ZpClassMin and ZpClassMax,
							// becomes the ClassId of the class node and user-class link. It is
							// also the ZpClassId and ZpInfoId of the info record and the ZpInfoId
							// of the group rows.
							num = DbEngine.GetMaxClassId("zp_class", Settings.Default.ZpClassMin, Settings.Default.ZpClassMax, 2, false);
							ClassDrop classDrop = new ClassDrop();
							ZpUserClass zpUserClass = new ZpUserClass();
							ZpZpInfo zpZpInfo = new ZpZpInfo();
							ZpGroup zpGroup = new ZpGroup();
							zpZpInfo.XsClassId.Value = (classDrop.cParentId.Value = int.Parse(this.comboBoxXszpinfo.SelectedValue.ToString()));
							zpUserClass.ClassId.Value = (zpZpInfo.ZpClassId.Value = (classDrop.ClassId.Value = num));
							zpZpInfo.Name.Value = (classDrop.cName.Value = this.textBoxZpName.Text);
							classDrop.cOrder.Value = 3;
							classDrop.cShows.Value = 1;
							classDrop.EditId.Value = 1;
							// A single DateTime.Now value feeds every timestamp, so all new rows
							// carry the same time.
							zpGroup.gDate.Value = (zpUserClass.gDate.Value = (zpZpInfo.AddDate.Value = (zpZpInfo.gDate.Value = (classDrop.gDate.Value = DateTime.Now))));
							zpZpInfo.WebId.Value = (zpGroup.WebId.Value = (classDrop.WebId.Value = Settings.Default.PELRERENDefaultWebId));
							// Each new row is saved with the final argument false and then true.
							// The update branch uses the same pair, but checks existence under the
							// true flag first.
							DbReply.UpdateClassDrop(classDrop, "zp_Class", true, 2, false);
							DbReply.UpdateClassDrop(classDrop, "zp_Class", true, 2, true);
							zpUserClass.MemberId.Value = GlobalParams.Instance.UserMemberId;
							zpUserClass.EditId.Value = 1;
							// These defaults are the same fields dataGridViewUser_RowEnter later
							// shows in the audit controls: the limits, a LastDate six months
							// ahead, and the role.
							zpUserClass.MaxNumber.Value = 5000;
							zpUserClass.PrintNumber.Value = 20;
							zpUserClass.LastDate.Value = DateTime.Now.AddMonths(6);
							zpUserClass.RoleId.Value = 32;
							zpUserClass.WebId.Value = Settings.Default.PELRERENDefaultWebId;
							DbReplyZp.UpdateZpUserClass(zpUserClass, true, false);
							DbReplyZp.UpdateZpUserClass(zpUserClass, true, true);
							zpZpInfo.ZpInfoId.Value = (zpGroup.ZpInfoId.Value = num.ToString());
							// With no inner county chosen, or "0", the outer county id is stored
							// instead. For example, county 12 with inner value "0" stores 12.
							zpZpInfo.CountyClassId.Value = ((this.comboBoxCountyClassId.SelectedValue != null && !this.comboBoxCountyClassId.SelectedValue.ToString().Equals("0")) ? int.Parse(this.comboBoxCountyClassId.SelectedValue.ToString()) : int.Parse(this.comboBoxCountyId.SelectedValue.ToString()));
							zpZpInfo.Geneal.Value = this.textBoxGeneal.Text;
							zpZpInfo.OldDate.Value = this.textBoxOldDate.Text;
							zpZpInfo.EditDate.Value = this.textBoxEditDate.Text;
							zpZpInfo.FileClassId.Value = 2;
							zpZpInfo.EditId.Value = 1;
							zpZpInfo.Ancester.Value = this.textBoxAncester.Text;
							zpZpInfo.Hall.Value = this.textBoxHall.Text;
							zpZpInfo.SettleMents.Value = this.textBoxSettlements.Text;
							zpZpInfo.Migrate.Value = this.textBoxMigrate.Text;
							zpZpInfo.Celebrity.Value = this.textBoxCelebrity.Text;
							zpZpInfo.InfoMemo.Value = this.textBoxInfoMemo.Text;
							zpZpInfo.gIp.Value = (zpGroup.gIp.Value = Settings.Default.DiskVolume);
							zpZpInfo.gNameCode.Value = (zpGroup.gNameCode.Value = GlobalParams.Instance.UserMemberId);
							DbReplyZp.UpdateZpZpInfo(zpZpInfo, true, false);
							DbReplyZp.UpdateZpZpInfo(zpZpInfo, true, true);
							zpGroup.GroupMemo.Value = this.textBoxGroupMemo.Text;
							// If a web other than the default one is chosen, a group row pointing
							// at that web is written with RoleId 0. When checkBoxSubAudit is
							// ticked, a second row is written pointing at the record's own WebId.
							// The same zpGroup object is reused, so that second row also keeps
							// RoleId 0. With no other web chosen, only the own-web row is written.
							if (this.comboBoxWebzpinfo.SelectedValue != null && !this.comboBoxWebzpinfo.SelectedValue.ToString().Equals(Settings.Default.PELRERENDefaultWebId.ToString()))
							{
								zpGroup.ForGroupId.Value = int.Parse(this.comboBoxWebzpinfo.SelectedValue.ToString());
								zpGroup.RoleId.Value = 0;
								zpGroup.EditId.Value = 1;
								DbReplyZp.UpdateZpGroup(zpGroup, true, false);
								if (this.checkBoxSubAudit.Checked)
								{
									zpGroup.ForGroupId.Value = zpGroup.WebId.Value;
									zpGroup.EditId.Value = 1;
									DbReplyZp.UpdateZpGroup(zpGroup, true, false);
								}
							}
							else
							{
								zpGroup.ForGroupId.Value = zpGroup.WebId.Value;
								zpGroup.EditId.Value = 1;
								DbReplyZp.UpdateZpGroup(zpGroup, true, false);
							}
						}
						else
						{
							// Reloading the stored record keeps fields the form does not edit,
							// such as ZpClassId, WebId and AddDate, as they were.
							ZpZpInfo zpZpInfoSingle = DbReplyZp.GetZpZpInfoSingle(int.Parse(this.textBoxInfoEntityId.Text), false);
							// Falls back first to the outer county, then to 0 when neither combo
							// has a value.
							zpZpInfoSingle.CountyClassId.Value = ((this.comboBoxCountyClassId.SelectedValue != null && !this.comboBoxCountyClassId.SelectedValue.ToString().Equals("0")) ? int.Parse(this.comboBoxCountyClassId.SelectedValue.ToString()) : ((this.comboBoxCountyId.SelectedValue != null) ? int.Parse(this.comboBoxCountyId.SelectedValue.ToString()) : 0));
							zpZpInfoSingle.XsClassId.Value = int.Parse(this.comboBoxXszpinfo.SelectedValue.ToString());
							zpZpInfoSingle.Geneal.Value = this.textBoxGeneal.Text;
							zpZpInfoSingle.OldDate.Value = this.textBoxOldDate.Text;
							zpZpInfoSingle.EditDate.Value = this.textBoxEditDate.Text;
							zpZpInfoSingle.EditId.Value = 1;
							zpZpInfoSingle.Ancester.Value = this.textBoxAncester.Text;
							zpZpInfoSingle.Hall.Value = this.textBoxHall.Text;
							zpZpInfoSingle.SettleMents.Value = this.textBoxSettlements.Text;
							zpZpInfoSingle.Migrate.Value = this.textBoxMigrate.Text;
							zpZpInfoSingle.Celebrity.Value = this.textBoxCelebrity.Text;
							zpZpInfoSingle.InfoMemo.Value = this.textBoxInfoMemo.Text;
							zpZpInfoSingle.Name.Value = this.textBoxZpName.Text;
							zpZpInfoSingle.gIp.Value = Settings.Default.DiskVolume;
							zpZpInfoSingle.gNameCode.Value = GlobalParams.Instance.UserMemberId;
							zpZpInfoSingle.gDate.Value = DateTime.Now;
							DbReplyZp.UpdateZpZpInfo(zpZpInfoSingle, false, false);
							// Under the true flag the record is matched by zpInfoId equal to its
							// ZpClassId. It is updated if present, otherwise inserted with AddDate
							// set to the new gDate.
							if (DbEngine.Instance.Exists("EditId < 32 and zpInfoId ='" + zpZpInfoSingle.ZpClassId.Value + "'", "zp_Info", 2, true))
							{
								DbReplyZp.UpdateZpZpInfo(zpZpInfoSingle, false, true);
							}
							else
							{
								zpZpInfoSingle.AddDate.Value = zpZpInfoSingle.gDate.Value;
								DbReplyZp.UpdateZpZpInfo(zpZpInfoSingle, true, true);
							}
						}
						MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						// After a successful save the list is refreshed through ZpInfoEdit and
						// both group boxes are re-enabled.
						this.ZpInfoEdit();
						this.groupBoxzpinfo.Enabled = true;
						this.groupBoxzpClass.Enabled = true;
						return;
					}
					MessageBox.Show("请选择姓氏！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception ex)
			{
				// Any failure, including an int.Parse on a non-numeric combo value, lands here and
				// shows the exception message.
				MessageBox.Show("操作失败！\n\n" + ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		/// <summary>
		/// Builds a zp_userClass filter in text, turns it into a zp_Class filter, and binds the
		/// matching classes. text2 is reused as scratch for each sub-list. Any exception is
		/// swallowed, leaving the previous grid contents in place.
		/// </summary>
		private void Audit()
		{
			try
			{
				string text = "EditId < 32";
				string text2 = "0";
				// With SysUser below 256, results are limited to the classes this member is linked
				// to plus all their descendants. With no links, text2 stays "0" and the filter
				// becomes ClassId in (0). Unless WebIdAll is "all" (case-insensitive), the set is
				// narrowed further to classes with cOrder above 2 in the listed WebIds.
				if (GlobalParams.Instance.SysUser < 256)
				{
					System.Collections.Generic.List<string> fieldListValue = DbEngine.GetFieldListValue("Classid", "EditId < 32 and MemberId='" + GlobalParams.Instance.UserMemberId + "'", "zp_userClass", 2, false);
					if (fieldListValue.Count > 0)
					{
						text2 = DbEngine.GetAllClassId(string.Join(",", fieldListValue.ToArray()), "zp_Class", 2, false);
						if (!Settings.Default.WebIdAll.ToLower().Equals("all") && GlobalParams.Instance.SysUser < 256)
						{
							fieldListValue.Clear();
							fieldListValue = DbEngine.GetFieldListValue("ClassId", "EditId < 32 and cOrder > 2 and WebId in(" + Settings.Default.WebIdAll + ") and ClassId in(" + text2 + ")", "zp_Class", 2, false);
							text2 = ((fieldListValue.Count > 0) ? string.Join(",", fieldListValue.ToArray()) : "0");
						}
					}
					text = text + " and ClassId in (" + text2 + ")";
				}
				if (this.checkBoxNoAudit.Checked)
				{
					// Combined with the EditId < 32 base, this keeps links with EditId from 16 to
					// 31.
					text += " and EditId >= 16";
				}
				if (this.checkBoxAuditLastdate.Checked)
				{
					// getdate() is evaluated by the database server, so expiry is judged by the
					// server clock.
					text += " and lastDate < getdate()";
				}
				// The radio buttons choose which tb_Users column is searched by substring: Email,
				// NickName, or userName by default. Matching member ids go through
				// GetNumberToString. No match yields '0', so the member filter stays valid SQL.
				if (!string.IsNullOrEmpty(this.textBoxAuditUserName.Text))
				{
					text2 = "EditId < 32";
					if (this.radioButtonAuditSosoC.Checked)
					{
						text2 = text2 + " and Email like '%" + this.textBoxAuditUserName.Text.Replace("'", "''") + "%'";
					}
					else if (this.radioButtonAuditSosoB.Checked)
					{
						text2 = text2 + " and NickName like '%" + this.textBoxAuditUserName.Text.Replace("'", "''") + "%'";
					}
					else
					{
						text2 = text2 + " and userName like '%" + this.textBoxAuditUserName.Text.Replace("'", "''") + "%'";
					}
					System.Collections.Generic.List<string> fieldListValue2 = DbEngine.GetFieldListValue("MemberId", text2, "tb_Users", 1, false);
					text2 = ((fieldListValue2.Count > 0) ? DbEngine.GetNumberToString(fieldListValue2) : "'0'");
					text = text + " and MemberId in(" + text2 + ")";
				}
				// The class ids from the link rows replace the whole filter, which now targets
				// zp_Class. For example, links to 101 and 102 give "EditId < 32 and ClassId in
				// (101,102)".
				System.Collections.Generic.List<string> fieldListValue3 = DbEngine.GetFieldListValue("classid", text, "zp_userClass", 2, false);
				string text3 = (fieldListValue3.Count > 0) ? string.Join(",", fieldListValue3.ToArray()) : "0";
				text = "EditId < 32 and ClassId in (" + text3 + ")";
				if (!string.IsNullOrEmpty(this.textBoxAuditSoso.Text))
				{
					text = text + " and cName like '%" + this.textBoxAuditSoso.Text.Replace("'", "''") + "%'";
				}
				// A chosen surname limits results to its descendants as returned by GetAllClassId.
				if (this.comboBoxXsAudit.SelectedValue != null && !this.comboBoxXsAudit.SelectedValue.Equals("0"))
				{
					text = text + " and classid in(" + DbEngine.GetAllClassId(this.comboBoxXsAudit.SelectedValue.ToString(), "zp_Class", 2, false) + ")";
				}
				DataTable dataTable = DbEngine.GetList("select classid,cname,entityid from zp_class where " + text, 2, false).Tables[0];
				this.dataGridViewAudit.DataSource = dataTable;
				this.labelAuditCount.Text = dataTable.Rows.Count.ToString();
			}
			catch
			{
			}
		}
		private void buttonAuditSoso_Click(object sender, EventArgs e)
		{
			this.Audit();
		}
		/// <summary>
		/// Both name labels take the selected class name. The user grid is then loaded from a join
		/// of zp_UserClass to zp_class over the whole class tree below the selected id. Setting
		/// DataSource triggers dataGridViewUser_DataBindingComplete.
		/// </summary>
		private void dataGridViewAudit_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			this.labelAddzpname.Text = (this.labelzpName.Text = this.dataGridViewAudit.Rows[e.RowIndex].Cells["ColumnAuzpName"].Value.ToString().Trim());
			this.textBoxAuditClassdA.Text = this.dataGridViewAudit.Rows[e.RowIndex].Cells["ColumnAuClassId"].Value.ToString().Trim();
			DataTable dataTable = DbEngine.GetList("select zp_Class.cName as ClassName,zp_UserClass.ClassId,zp_UserClass.MemberId FROM (zp_UserClass LEFT OUTER JOIN zp_class ON zp_UserClass.classid=zp_class.classid) Where zp_UserClass.ClassId in(" + DbEngine.GetAllClassId(this.textBoxAuditClassdA.Text, "zp_Class", 2, false) + ")", 2, false).Tables[0];
			this.dataGridViewUser.DataSource = dataTable;
			this.dataGridViewUser.Visible = true;
			this.dataGridViewUserName.Visible = false;
		}
		/// <summary>
		/// Instead of querying once per row, one tb_users query fetches every member linked to the
		/// class tree, and each grid row is then filled from that table by MemberId through
		/// GetFields. Nothing is filled when either the grid or the fetched table is empty.
		/// </summary>
		private void dataGridViewUser_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			DataTable dataTable = new DataTable();
			System.Collections.Generic.List<string> fieldListValue = DbEngine.GetFieldListValue("MemberId", "EditId < 32 and Classid in(" + DbEngine.GetAllClassId(this.textBoxAuditClassdA.Text, "zp_Class", 2, false) + ")", "zp_UserClass", 2, false);
			if (fieldListValue.Count > 0)
			{
				string numberToString = DbEngine.GetNumberToString(fieldListValue);
				string value = " username,nickname,avatarcontent,userstatus,jibie,lastdate,maxnumber,zupunumber,info,totalmarks,addnum,lastlogdate,lastlogip,email,tel,qq,blog,codeid,address,webid,memberid,PassValue,gdate ";
				dataTable = DbEngine.GetList("select " + value + " from tb_users Where EditId < 32 and MemberId in(" + numberToString + ")", 1, false).Tables[0];
			}
			if (this.dataGridViewUser.RowCount > 0 && dataTable.Rows.Count > 0)
			{
				for (int i = 0; i < this.dataGridViewUser.RowCount; i++)
				{
					string text = this.dataGridViewUser.Rows[i].Cells["ColumnMemberId"].Value.ToString();
					// ColumnNo gets a zero-based row index.
					this.dataGridViewUser.Rows[i].Cells["ColumnNo"].Value = i.ToString();
					this.dataGridViewUser.Rows[i].Cells["ColumnUserName"].Value = DbEngine.GetFields("UserName", "MemberId='" + text + "'", dataTable);
					this.dataGridViewUser.Rows[i].Cells["ColumnNickName"].Value = DbEngine.GetFields("NickName", "MemberId='" + text + "'", dataTable);
					this.dataGridViewUser.Rows[i].Cells["ColumnTel"].Value = DbEngine.GetFields("Tel", "MemberId='" + text + "'", dataTable);
					this.dataGridViewUser.Rows[i].Cells["ColumnEmail"].Value = DbEngine.GetFields("Email", "MemberId='" + text + "'", dataTable);
					this.dataGridViewUser.Rows[i].Cells["ColumnAddress"].Value = DbEngine.GetFields("Address", "MemberId='" + text + "'", dataTable);
					this.dataGridViewUser.Rows[i].Cells["ColumngDate"].Value = DbEngine.GetFields("gDate", "MemberId='" + text + "'", dataTable);
					// The PassValue column is filled only when SysUser is above 128.
					if (GlobalParams.Instance.SysUser > 128)
					{
						this.dataGridViewUser.Rows[i].Cells["Columnpass"].Value = DbEngine.GetFields("PassValue", "MemberId='" + text + "'", dataTable);
					}
				}
			}
		}
		private void dataGridViewUser_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			this.textBoxAuditClassd.Text = this.dataGridViewUser.Rows[e.RowIndex].Cells["ColumnAVClassId"].Value.ToString().Trim();
			this.labelzpName.Text = this.dataGridViewUser.Rows[e.RowIndex].Cells["ColumnAVcName"].Value.ToString().Trim();
			this.textBoxAuditMemberId.Text = this.dataGridViewUser.Rows[e.RowIndex].Cells["ColumnMemberId"].Value.ToString().Trim();
			// The link is identified by both the member id and the class id taken from the
			// selected row.
			ZpUserClass zpUserClassSingle = DbReplyZp.GetZpUserClassSingle(this.textBoxAuditMemberId.Text, int.Parse(this.textBoxAuditClassd.Text), false);
			this.textBoxAuditInfo.Text = zpUserClassSingle.AuditInfo.Value;
			this.labelAuditReginfo.Text = zpUserClassSingle.RegInfo.Value;
			this.maskedTextBoxMxaAudit.Text = zpUserClassSingle.MaxNumber.Value.ToString();
			this.maskedTextBoxPrintAudit.Text = zpUserClassSingle.PrintNumber.Value.ToString();
			DateTime value = zpUserClassSingle.LastDate.Value;
			// Month and day are zero-padded to two digits so the masked box receives year, month
			// and day digits. For example, month 3 and day 5 become "03" and "05".
			string text = (value.Month.ToString().Trim().Length != 1) ? value.Month.ToString().Trim() : ("0" + value.Month.ToString().Trim());
			string text2 = (value.Day.ToString().Trim().Length != 1) ? value.Day.ToString().Trim() : ("0" + value.Day.ToString().Trim());
			this.maskedTextBoxAudit.Text = value.Year.ToString().Trim() + text + text2;
			this.comboBoxRoleIdAduit.SelectedValue = zpUserClassSingle.RoleId.Value.ToString();
			// EditId 16 selects option B, 32 selects option C, and any other value selects option
			// A.
			switch (zpUserClassSingle.EditId.Value)
			{
			case 16:
				this.radioButtonAuditB.Checked = true;
				break;
			case 32:
				this.radioButtonAuditC.Checked = true;
				break;
			default:
				this.radioButtonAuditA.Checked = true;
				break;
			}
			this.groupBoxAudit.Enabled = true;
			// The panel is disabled when the selected member is the logged-in user, so the current
			// user's own link cannot be changed here.
			if (GlobalParams.Instance.UserMemberId.Equals(this.textBoxAuditMemberId.Text))
			{
				this.groupBoxAudit.Enabled = false;
			}
		}
	}
}
