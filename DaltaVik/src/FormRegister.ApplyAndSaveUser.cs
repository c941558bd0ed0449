/*
 * Registers or updates the current member's account and manages that member's edit rights on
 * lineage-book classes. buttonGoApply_Click runs UpdateUser for new accounts, then moves to the
 * rights tab. There, ViewZpUserClass fills the grid, RowEnter copies the chosen row into the edit
 * controls, and buttonApplyOk_Click writes them back. buttonNewApplyOk_Click either asks for
 * rights on an existing class or creates a child class and grants rights on it.
 * GlobalParams.Instance.UserMemberId is the shared key: UpdateUser sets it for a new account, and
 * every query here filters by it.
 */
using BriveNex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace DaltaVik
{
 public partial class FormRegister : Form
 {
  /// <summary>
  /// Lists the member's zp_UserClass rows with EditId below 32, newest gDate first, with class and
  /// role names joined in. A non-empty search box adds a LIKE on the class name, with single quotes
  /// doubled. Any exception is swallowed, so the grid and count label keep their previous contents.
  /// </summary>
  private void ViewZpUserClass()
  {
   try
   {
    string wherestr = "zp_UserClass.EditId < 32 and zp_UserClass.MemberId='" + GlobalParams.Instance.UserMemberId + "'";
    if (!string.IsNullOrEmpty(this.textBoxUcSoso.Text))
    {
     wherestr = wherestr + " and zp_Class.cName like '%" + this.textBoxUcSoso.Text.Replace("'", "''") + "%'";
    }
    // Only the first table of the result is used, and it replaces the grid's DataSource on every
    // call, so the count label always matches what is shown.
    DataTable dataTable = DbEngine.GetList(string.Concat(new string[]
    {
     "select zp_Class.cName as ClassName,zp_Role.cName as RoleName,zp_UserClass.MaxNumber,zp_UserClass.PrintNumber,zp_UserClass.LastDate,zp_UserClass.classId,zp_UserClass.RoleId,zp_UserClass.EditId,zp_UserClass.reginfo,zp_UserClass.Auditinfo,zp_UserClass.EntityId FROM ((zp_UserClass LEFT OUTER JOIN zp_Role ON zp_UserClass.Roleid = zp_Role.Classid) LEFT OUTER JOIN zp_class ON zp_UserClass.classid=zp_class.classid) Where ",
     wherestr,
     " order by zp_UserClass.gDate desc"
    }), 2, false).Tables[0];
    this.dataGridViewZpUserClass.DataSource = dataTable;
    this.labelUcCount.Text = dataTable.Rows.Count.ToString();
   }
   catch
   {
   }
  }
  private void buttonUcSoso_Click(object sender, EventArgs e)
  {
   this.ViewZpUserClass();
  }
  /// <summary>
  /// Copies the entered grid row into the edit controls. textBoxUcEntityId receives the key that
  /// buttonApplyOk_Click later loads by, so a row must be entered before applying. The cell names
  /// must match the grid's column names.
  /// </summary>
  private void dataGridViewZpUserClass_RowEnter(object sender, DataGridViewCellEventArgs e)
  {
   this.labelcName.Text = this.dataGridViewZpUserClass.Rows[e.RowIndex].Cells["ColumnClassName"].Value.ToString().Trim();
   this.labelClassId.Text = this.dataGridViewZpUserClass.Rows[e.RowIndex].Cells["ColumnUcClassId"].Value.ToString().Trim();
   this.maskedTextBoxUcPrintNumber.Text = this.dataGridViewZpUserClass.Rows[e.RowIndex].Cells["ColumnUcPrintNumber"].Value.ToString().Trim();
   this.maskedTextBoxUcMaxNumber.Text = this.dataGridViewZpUserClass.Rows[e.RowIndex].Cells["ColumnUcMaxNumber"].Value.ToString().Trim();
   this.comboBoxUcRoleId.SelectedValue = this.dataGridViewZpUserClass.Rows[e.RowIndex].Cells["ColumnUcRoleId"].Value.ToString().Trim();
   this.textBoxUcEntityId.Text = this.dataGridViewZpUserClass.Rows[e.RowIndex].Cells["ColumnUcEntityId"].Value.ToString().Trim();
   // If the LastDate cell is empty or will not parse, now stays at the time taken here. The
   // DateTime.Now read later is not earlier, so such a row always lands in the expired branch
   // below.
   DateTime now = DateTime.Now;
   try
   {
    now = DateTime.Parse(this.dataGridViewZpUserClass.Rows[e.RowIndex].Cells["ColumnUcLastDate"].Value.ToString().Trim());
   }
   catch
   {
   }
   // Month and day are zero-padded so the masked box gets year followed by two-digit month and
   // day; for example, month 3 and day 7 become "03" and "07".
   string month;
   if (now.Month.ToString().Trim().Length == 1)
   {
    month = "0" + now.Month.ToString().Trim();
   }
   else
   {
    month = now.Month.ToString().Trim();
   }
   string day;
   if (now.Day.ToString().Trim().Length == 1)
   {
    day = "0" + now.Day.ToString().Trim();
   }
   else
   {
    day = now.Day.ToString().Trim();
   }
   this.maskedTextBoxUcLastDate.Text = now.Year.ToString().Trim() + month + day;
   this.textBoxUcRegInfo.Text = this.dataGridViewZpUserClass.Rows[e.RowIndex].Cells["ColumnUcReginfo"].Value.ToString().Trim();
   this.labelUcAuditInfo.Text = this.dataGridViewZpUserClass.Rows[e.RowIndex].Cells["ColumnUcAuditinfo"].Value.ToString().Trim();
   string editId = this.dataGridViewZpUserClass.Rows[e.RowIndex].Cells["ColumnUcEditId"].Value.ToString().Trim();
   this.labelUcEditId.ForeColor = Color.Red;
   // Expiry is checked before EditId, so an expired row shows the expiry text whatever its EditId.
   // The label is set red first and only turned black on the normal path. EditId 16 and 32 return
   // early and stay red.
   if (now.CompareTo(DateTime.Now) <= 0)
   {
    this.labelUcEditId.Text = "时限已过期，请申请续期。";
   }
   else
   {
    if (editId == "16")
    {
     this.labelUcEditId.Text = "未审核。";
     return;
    }
    if (editId == "32")
    {
     this.labelUcEditId.Text = "隐藏。";
     return;
    }
    this.labelUcEditId.Text = "正常。";
    this.labelUcEditId.ForeColor = Color.Black;
   }
  }
  /// <summary>
  /// Reloads the row named by textBoxUcEntityId, overwrites its editable fields, and resets EditId
  /// to 16, the value RowEnter shows with its not-yet-audited text. The grid is then refreshed. An
  /// empty or non-numeric entity id makes int.Parse throw, which ends in the failure message.
  /// </summary>
  private void buttonApplyOk_Click(object sender, EventArgs e)
  {
   try
   {
    // Defaults when input is missing: role 1 with no selection, and 0 for counts that are blank or
    // fail PageValidate.IsNumber.
    int roleId = (this.comboBoxUcRoleId.SelectedValue != null) ? int.Parse(this.comboBoxUcRoleId.SelectedValue.ToString()) : 1;
    int maxNumber = (!string.IsNullOrEmpty(this.maskedTextBoxUcMaxNumber.Text) && PageValidate.IsNumber(this.maskedTextBoxUcMaxNumber.Text)) ? int.Parse(this.maskedTextBoxUcMaxNumber.Text) : 0;
    int printNumber = (!string.IsNullOrEmpty(this.maskedTextBoxUcPrintNumber.Text) && PageValidate.IsNumber(this.maskedTextBoxUcPrintNumber.Text)) ? int.Parse(this.maskedTextBoxUcPrintNumber.Text) : 0;
    DateTime now = DateTime.Now;
    // A blank expiry date means six months from now.
    DateTime lastDate = string.IsNullOrEmpty(this.maskedTextBoxUcLastDate.Text) ? DateTime.Now.AddMonths(6) : DateTime.Parse(this.maskedTextBoxUcLastDate.Text);
    ZpUserClass zpUserClassSingle = DbReplyZp.GetZpUserClassSingle(int.Parse(this.textBoxUcEntityId.Text), false);
    zpUserClassSingle.MaxNumber.Value = maxNumber;
    zpUserClassSingle.PrintNumber.Value = printNumber;
    zpUserClassSingle.LastDate.Value = lastDate;
    zpUserClassSingle.gDate.Value = now;
    zpUserClassSingle.RoleId.Value = roleId;
    zpUserClassSingle.RegInfo.Value = this.textBoxUcRegInfo.Text;
    zpUserClassSingle.EditId.Value = 16;
    zpUserClassSingle.WebId.Value = DaltaVik.Properties.Settings.Default.PELRERENDefaultWebId;
    DbReplyZp.UpdateZpUserClass(zpUserClassSingle, false, false);
    MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    this.ViewZpUserClass();
   }
   catch (Exception ex)
   {
    MessageBox.Show("操作失败！\n\n" + ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
   }
  }
  /// <summary>
  /// Requires a class other than "0" to be chosen. With no branch name, it requests rights on that
  /// class. With a branch name, it creates a child class under it, unless the name is taken or the
  /// member already holds rights on the parent.
  /// </summary>
  private void buttonNewApplyOk_Click(object sender, EventArgs e)
  {
   try
   {
    if ((this.comboBoxZpClassIdNewReg.SelectedValue == null) || this.comboBoxZpClassIdNewReg.SelectedValue.ToString().Equals("0"))
    {
     MessageBox.Show("请选择族谱，如未找到你要编修的族谱，请申请创建新族谱！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
    else
    {
     // Same defaults as buttonApplyOk_Click: role 1, counts 0, expiry six months ahead.
     int roleId = (this.comboBoxRoleIdNewReg.SelectedValue != null) ? int.Parse(this.comboBoxRoleIdNewReg.SelectedValue.ToString()) : 1;
     int maxNumber = (!string.IsNullOrEmpty(this.maskedTextBoxNewMaxNumber.Text) && PageValidate.IsNumber(this.maskedTextBoxNewMaxNumber.Text)) ? int.Parse(this.maskedTextBoxNewMaxNumber.Text) : 0;
     int printNumber = (!string.IsNullOrEmpty(this.maskedTextBoxNewPrintNumber.Text) && PageValidate.IsNumber(this.maskedTextBoxNewPrintNumber.Text)) ? int.Parse(this.maskedTextBoxNewPrintNumber.Text) : 0;
     DateTime now = DateTime.Now;
     DateTime lastDate = string.IsNullOrEmpty(this.maskedTextBoxNewLastDate.Text) ? DateTime.Now.AddMonths(6) : DateTime.Parse(this.maskedTextBoxNewLastDate.Text);
     ZpUserClass zpUserClass = new ZpUserClass();
     zpUserClass.MemberId.Value = GlobalParams.Instance.UserMemberId;
     zpUserClass.ClassId.Value = int.Parse(this.comboBoxZpClassIdNewReg.SelectedValue.ToString());
     zpUserClass.MaxNumber.Value = maxNumber;
     zpUserClass.PrintNumber.Value = printNumber;
     zpUserClass.LastDate.Value = lastDate;
     zpUserClass.gDate.Value = now;
     zpUserClass.RoleId.Value = roleId;
     zpUserClass.RegInfo.Value = this.textBoxNewRegInfo.Text;
     zpUserClass.WebId.Value = DaltaVik.Properties.Settings.Default.PELRERENDefaultWebId;
     if (string.IsNullOrEmpty(this.textBoxNewGeneal.Text))
     {
      zpUserClass.EditId.Value = 16;
      // An existing active row for this member and class is updated, with false as the second
      // argument. Otherwise a new one is written with true, in both cases with EditId 16.
      if (DbEngine.Instance.Exists(string.Concat(new object[]
      {
       "EditId < 32 and ClassId=",
       zpUserClass.ClassId.Value,
       " and MemberId='",
       zpUserClass.MemberId.Value,
       "'"
      }), "zp_UserClass", 2, false))
      {
       DbReplyZp.UpdateZpUserClass(zpUserClass, false, false);
      }
      else
      {
       zpUserClass.WebId.Value = DaltaVik.Properties.Settings.Default.PELRERENDefaultWebId;
       DbReplyZp.UpdateZpUserClass(zpUserClass, true, false);
      }
     }
     else
     {
      // Branch names must be unique among the active children of the chosen parent; the name is
      // quote-doubled for the lookup.
      if (DbEngine.Instance.Exists(string.Concat(new object[]
      {
       "EditId < 32 and cParentId=",
       zpUserClass.ClassId.Value,
       " and cName='",
       this.textBoxNewGeneal.Text.Replace("'", "''"),
       "'"
      }), "zp_Class", 2, false))
      {
       MessageBox.Show("[" + this.textBoxNewGeneal.Text + "]支派名称已存在，请更换其他名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
       this.textBoxNewGeneal.Focus();
       return;
      }
      else
      {
       // If the member already holds active rights on the parent, nothing is created; the grid is
       // refreshed and both group boxes are re-enabled.
       if (DbEngine.Instance.Exists(string.Concat(new object[]
       {
        "EditId < 32 and classId=",
        zpUserClass.ClassId.Value,
        " and MemberId='",
        zpUserClass.MemberId.Value,
        "'"
       }), "zp_UserClass", 2, false))
       {
        MessageBox.Show("您已有编修[" + this.textBoxNewGeneal.Text + "]支派父级权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        this.ViewZpUserClass();
        this.groupBoxUc.Enabled = (this.groupBoxChange.Enabled = true);
        return;
       }
       else
       {
        // The new class id comes from GetMaxClassId within the ZpClassMin and ZpClassMax settings
        // range. The child row is built by loading the parent's ClassDrop and changing its fields.
        int maxClassId = DbEngine.GetMaxClassId("zp_class", DaltaVik.Properties.Settings.Default.ZpClassMin, DaltaVik.Properties.Settings.Default.ZpClassMax, 2, false);
        ClassDrop classDropSingle = DbReply.GetClassDropSingle(zpUserClass.ClassId.Value, "zp_Class", 2, false);
        // cParentId must be taken from zpUserClass.ClassId before the next line overwrites that
        // value with the new id. After that, both the class row and the grant refer to the child.
        classDropSingle.cParentId.Value = zpUserClass.ClassId.Value;
        zpUserClass.ClassId.Value = (classDropSingle.ClassId.Value = maxClassId);
        classDropSingle.cName.Value = this.textBoxNewGeneal.Text;
        // cOrder is one more than the parent's; a parent at 2 gives a child at 3.
        classDropSingle.cOrder.Value++;
        classDropSingle.cShows.Value = 1;
        classDropSingle.EditId.Value = 1;
        classDropSingle.gDate.Value = now;
        classDropSingle.WebId.Value = DaltaVik.Properties.Settings.Default.PELRERENDefaultWebId;
        // The class row is written twice, differing only in the last argument (false, then true).
        // The grant below is written the same way.
        DbReply.UpdateClassDrop(classDropSingle, "zp_Class", true, 2, false);
        DbReply.UpdateClassDrop(classDropSingle, "zp_Class", true, 2, true);
        // A grant on a newly created branch ignores the form's inputs and uses fixed values:
        // EditId 1, MaxNumber 5000, PrintNumber 20, RoleId 32.
        zpUserClass.EditId.Value = 1;
        zpUserClass.MaxNumber.Value = 5000;
        zpUserClass.PrintNumber.Value = 20;
        zpUserClass.RoleId.Value = 32;
        zpUserClass.WebId.Value = DaltaVik.Properties.Settings.Default.PELRERENDefaultWebId;
        DbReplyZp.UpdateZpUserClass(zpUserClass, true, false);
        DbReplyZp.UpdateZpUserClass(zpUserClass, true, true);
       }
      }
     }
     MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
     this.ViewZpUserClass();
     // Reached only on the paths that did not return early; re-enables the group boxes that
     // buttonGoApply_Click disabled.
     this.groupBoxUc.Enabled = (this.groupBoxChange.Enabled = true);
    }
   }
   catch (Exception ex)
   {
    MessageBox.Show("操作失败！\n\n" + ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
   }
  }
  /// <summary>
  /// Switches to tab index 2 and clears the info entity id. It enables the web selector, the audit
  /// check box and the group memo, and disables the info and class group boxes.
  /// </summary>
  private void buttonNewZpClass_Click(object sender, EventArgs e)
  {
   this.tabControlRegister.SelectedIndex = 2;
   this.textBoxInfoEntityId.Text = string.Empty;
   this.comboBoxWebzpinfo.Enabled = (this.checkBoxSubAudit.Enabled = (this.textBoxGroupMemo.Enabled = true));
   this.groupBoxzpinfo.Enabled = (this.groupBoxzpClass.Enabled = false);
  }
  /// <summary>
  /// Clears every info field, resets the county and related selectors to "0", and sets the same
  /// enabled and disabled state as buttonNewZpClass_Click.
  /// </summary>
  private void buttonNewInfo_Click(object sender, EventArgs e)
  {
   this.textBoxInfoEntityId.Text = string.Empty;
   this.textBoxZpName.Text = string.Empty;
   this.textBoxAncester.Text = string.Empty;
   this.textBoxCelebrity.Text = string.Empty;
   this.textBoxEditDate.Text = string.Empty;
   this.textBoxGeneal.Text = string.Empty;
   this.textBoxHall.Text = string.Empty;
   this.textBoxInfoMemo.Text = string.Empty;
   this.textBoxMigrate.Text = string.Empty;
   this.textBoxOldDate.Text = string.Empty;
   this.textBoxSettlements.Text = string.Empty;
   this.textBoxGroupMemo.Text = string.Empty;
   this.comboBoxCountyClassId.SelectedValue = "0";
   this.comboBoxXszpinfo.SelectedValue = (this.comboBoxCountyId.SelectedValue = "0");
   this.comboBoxWebzpinfo.Enabled = (this.checkBoxSubAudit.Enabled = (this.textBoxGroupMemo.Enabled = true));
   this.groupBoxzpinfo.Enabled = (this.groupBoxzpClass.Enabled = false);
  }
  /// <summary>
  /// Builds the filter for the info grid from the classes the member holds active rights on,
  /// expanded by GetAllClassId. With no rights, text stays "'0'", so the IN clause matches no real
  /// id.
  /// </summary>
  private void ZpInfoEdit()
  {
   List<string> fieldListValue = DbEngine.GetFieldListValue("Classid", "EditId < 32 and MemberId='" + GlobalParams.Instance.UserMemberId + "'", "zp_userClass", 2, false);
   string text = "'0'";
   if (fieldListValue.Count > 0)
   {
    text = DbEngine.GetAllClassId(string.Join(",", fieldListValue.ToArray()), "zp_Class", 2, false);
    // Unless WebIdAll is "all" (case-insensitive) or SysUser is 256 or more, the list is narrowed
    // to cOrder 3 classes whose WebId is in WebIdAll. If nothing is left, it becomes "0".
    if (!DaltaVik.Properties.Settings.Default.WebIdAll.ToLower().Equals("all") && GlobalParams.Instance.SysUser < 256)
    {
     string sfieldName = "ClassId";
     string swhereStr = "EditId < 32 and cOrder = 3 and WebId in(" + DaltaVik.Properties.Settings.Default.WebIdAll + ") and ClassId in(" + text + ")";
     fieldListValue = DbEngine.GetFieldListValue(sfieldName, swhereStr, "zp_Class", 2, false);
     text = ((fieldListValue.Count > 0) ? string.Join(",", fieldListValue.ToArray()) : "0");
    }
    text = DbEngine.GetNumberToString(text);
   }
   string text2 = "EditId < 32 and FileClassId=2 and zpinfoId in(" + text + ")";
   // The class selector narrows by XsClassId only when the chosen class's cOrder is "2"; other
   // selections are ignored.
   if (!string.IsNullOrEmpty(this.comboBoxXsinfoSoso.SelectedValue.ToString()) && !this.comboBoxXsinfoSoso.SelectedValue.ToString().Equals("0") && DbEngine.GetFieldValue("cOrder", "EditId < 32 and ClassId=" + this.comboBoxXsinfoSoso.SelectedValue.ToString(), "zp_Class", 2, false).Equals("2"))
   {
    text2 = text2 + " and XsClassId =" + this.comboBoxXsinfoSoso.SelectedValue.ToString();
   }
   string text3 = this.textBoxZpinfoSoso.Text;
   if (!string.IsNullOrEmpty(text3))
   {
    text3 = text3.Replace("'", "''");
    // Name mode searches only name. Otherwise the term is OR-matched across the 18 listed columns.
    // For the term abc this gives " and ([zpinfoid] like '%abc%'  or [geneal] like '%abc%' ... )".
    // Element 0 is handled before the loop because it opens the parenthesis.
    if (this.radioButtonZpinfoSosoNane.Checked)
    {
     text2 = text2 + " and name like '%" + text3 + "%'";
    }
    else
    {
     string text4 = "zpinfoid,geneal,Hall,author,address,saveadd,olddate,editdate,infomemo,ancester,settlements,migrate,celebrity,zpistra,zpistrb,zpistrc,zpistrd,zpistre";
     string[] array = text4.Split(new char[]
     {
      ','
     });
     text2 += " and ([";
     text2 += array[0];
     text2 += "] like '%";
     text2 += text3;
     text2 += "%' ";
     for (int i = 1; i <= array.GetUpperBound(0); i++)
     {
      text2 += " or [";
      text2 += array[i];
      text2 += "] like '%";
      text2 += text3;
      text2 += "%' ";
     }
     text2 += ")";
    }
   }
   // XsName is looked up per row from zp_class by XsClassId.
   DataTable dataTable = DbEngine.GetList("select name,(SELECT [cName] FROM zp_class where  zp_class.classid= zp_info.XsClassId) as XsName,ancester,geneal,Hall,editdate,zpinfoid,olddate,infomemo,settlements,migrate,celebrity,zpClassId,xsClassid,countyclassId,EntityId FROM zp_info Where " + text2 + " order by gDate desc", 2, false).Tables[0];
   this.dataGridViewZpinfo.DataSource = dataTable;
   this.labelinfoCount.Text = dataTable.Rows.Count.ToString();
  }
  private void buttonZpinfoSoso_Click(object sender, EventArgs e)
  {
   this.ZpInfoEdit();
  }
  /// <summary>
  /// Collects every validation message in mingRi and marks each failing field's label with "*".
  /// Fields that pass have their label cleared, so the marks always reflect the latest attempt. It
  /// returns false after showing the messages, and true only when the record is saved.
  /// </summary>
  private bool UpdateUser()
  {
   string mingRi = "";
   if (this.NewAdd)
   {
    if (string.IsNullOrEmpty(this.textBoxUserName.Text))
    {
     mingRi += "用户名不能为空！\n";
     this.labelUserName.Text = "*";
    }
    else
    {
     // A new username is checked against two stores, the calls differing in their numeric and
     // boolean arguments. A match in either one rejects it.
     if (DbEngine.Instance.Exists("EditId < 32 and UserName='" + this.textBoxUserName.Text.Replace("'", "''") + "'", "tb_users", 2, true))
     {
      mingRi += "该用户名已注册！\n";
      this.labelUserName.Text = "*";
     }
     else
     {
      if (DbEngine.Instance.Exists("EditId < 32 and UserName='" + this.textBoxUserName.Text.Replace("'", "''") + "'", "tb_users", 1, false))
      {
       mingRi += "该用户名已注册！\n";
       this.labelUserName.Text = "*";
      }
      else
      {
       this.labelUserName.Text = "";
      }
     }
    }
    if (string.IsNullOrEmpty(this.textBoxPassword.Text) || string.IsNullOrEmpty(this.textBoxPasswordcom.Text))
    {
     mingRi += "密码不能为空！\n";
     this.labelPassword.Text = "*";
     this.labelPasswordcom.Text = "*";
    }
    else
    {
     // Passwords need at least 6 characters and must equal the confirmation; both labels are
     // marked on any password error.
     if (this.textBoxPassword.Text.Length < 6)
     {
      mingRi += "密码应不小于6位！\n";
      this.labelPassword.Text = "*";
      this.labelPasswordcom.Text = "*";
     }
     else
     {
      if (!this.textBoxPassword.Text.Equals(this.textBoxPasswordcom.Text))
      {
       mingRi += "两次密码输入值不同！\n";
       this.labelPassword.Text = "*";
       this.labelPasswordcom.Text = "*";
      }
      else
      {
       this.labelPassword.Text = "";
       this.labelPasswordcom.Text = "";
      }
     }
    }
    if (string.IsNullOrEmpty(this.textBoxEmail.Text))
    {
     mingRi += "请填写电子邮箱！\n";
     this.labelEmail.Text = "*";
    }
    else
    {
     string pattern = "^\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*$";
     if (!System.Text.RegularExpressions.Regex.Match(this.textBoxEmail.Text, pattern).Success)
     {
      mingRi += "电子邮箱格式有误！\n";
      this.labelEmail.Text = "*";
     }
     else
     {
      if (DbEngine.Instance.Exists("EditId < 32 and email='" + this.textBoxEmail.Text.Replace("'", "''") + "'", "tb_users", 1, false))
      {
       mingRi += "该电子邮箱已注册！\n";
       this.labelEmail.Text = "*";
      }
      else
      {
       this.labelEmail.Text = "";
      }
     }
    }
   }
   else
   {
    // For an existing account the username and password are not validated. The email must be
    // unused by any other memberId, which excludes the member's own row.
    this.labelUserName.Text = "";
    this.labelPassword.Text = "";
    this.labelPasswordcom.Text = "";
    if (string.IsNullOrEmpty(this.textBoxEmail.Text))
    {
     mingRi += "请填写电子邮箱！\n";
     this.labelEmail.Text = "*";
    }
    else
    {
     string pattern2 = "^\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*$";
     if (!System.Text.RegularExpressions.Regex.Match(this.textBoxEmail.Text, pattern2).Success)
     {
      mingRi += "电子邮箱格式有误！\n";
      this.labelEmail.Text = "*";
     }
     else
     {
      if (DbEngine.Instance.Exists(string.Concat(new string[]
      {
       "EditId < 32 and memberId <> '",
       GlobalParams.Instance.UserMemberId,
       "' and email='",
       this.textBoxEmail.Text.Replace("'", "''"),
       "'"
      }), "tb_users", 1, false))
      {
       mingRi += "该电子邮箱已注册！\n";
       this.labelEmail.Text = "*";
      }
      else
      {
       this.labelEmail.Text = "";
      }
     }
    }
   }
   if (string.IsNullOrEmpty(this.textBoxNickName.Text))
   {
    mingRi += "请填写真实姓名！\n";
    this.labelNickName.Text = "*";
   }
   else
   {
    this.labelNickName.Text = "";
   }
   if (string.IsNullOrEmpty(this.textBoxTel.Text))
   {
    mingRi += "请填写联系电话！\n";
    this.labelTel.Text = "*";
   }
   else
   {
    this.labelTel.Text = "";
   }
   if (mingRi != "")
   {
    // Focus goes to the first marked field in the order username, nickname, password, email,
    // phone. This is not the order the messages are listed in.
    if (this.labelUserName.Text.Equals("*"))
    {
     this.textBoxUserName.Focus();
    }
    else
    {
     if (this.labelNickName.Text.Equals("*"))
     {
      this.textBoxNickName.Focus();
     }
     else
     {
      if (this.labelPassword.Text.Equals("*"))
      {
       this.textBoxPassword.Focus();
      }
      else
      {
       if (this.labelEmail.Text.Equals("*"))
       {
        this.textBoxEmail.Focus();
       }
       else
       {
        if (this.labelTel.Text.Equals("*"))
        {
         this.textBoxTel.Focus();
        }
       }
      }
     }
    }
    MessageBox.Show(mingRi, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    return false;
   }
   bool result;
   try
   {
    // Loads the record for the current member id; an EntityId above 0 means it exists and is
    // updated in place.
    ForumUser forumUserSingle = DbReply.GetForumUserSingle(GlobalParams.Instance.UserMemberId);
    forumUserSingle.NickName.Value = this.textBoxNickName.Text;
    forumUserSingle.Email.Value = this.textBoxEmail.Text;
    forumUserSingle.Address.Value = this.textBoxAddress.Text;
    forumUserSingle.QQ.Value = this.textBoxQQ.Text;
    forumUserSingle.Tel.Value = this.textBoxTel.Text;
    forumUserSingle.LastDate.Value = (forumUserSingle.LastlogDate.Value = (forumUserSingle.gDate.Value = DateTime.Now));
    forumUserSingle.EditId.Value = 1;
    forumUserSingle.LastlogIp.Value = DaltaVik.Properties.Settings.Default.DiskVolume;
    forumUserSingle.Photo.Value = this.Photo;
    forumUserSingle.AvatarContent.Value = this.AvatarContent;
    forumUserSingle.WebId.Value = DaltaVik.Properties.Settings.Default.PELRERENDefaultWebId;
    if (forumUserSingle.EntityId.Value > 0)
    {
     DbReply.UpdateForumUser(forumUserSingle, false, false);
    }
    else
    {
     // A new account gets a fresh GUID member id, Jibie 16 and UserStatus 6, with the password and
     // the non-empty answer passed through fun.Encrypt. Rows for roles 1 and 2 are added. The new
     // id becomes GlobalParams.Instance.UserMemberId, so later queries in this form use it.
     forumUserSingle.MemberId.Value = Guid.NewGuid().ToString();
     forumUserSingle.Jibie.Value = 16;
     forumUserSingle.UserStatus.Value = 6;
     forumUserSingle.Question.Value = this.textBoxQuestion.Text;
     forumUserSingle.AddDate.Value = DateTime.Now;
     forumUserSingle.GroupId.Value = (forumUserSingle.WebId.Value = DaltaVik.Properties.Settings.Default.PELRERENDefaultWebId);
     forumUserSingle.RegisterIp.Value = DaltaVik.Properties.Settings.Default.DiskVolume;
     forumUserSingle.UserName.Value = this.textBoxUserName.Text;
     forumUserSingle.PassValue.Value = this.textBoxPassword.Text;
     forumUserSingle.Password.Value = fun.Encrypt(this.textBoxPassword.Text, 1);
     forumUserSingle.Answer.Value = (string.IsNullOrEmpty(this.textBoxAnswer.Text) ? "" : fun.Encrypt(this.textBoxAnswer.Text, 1));
     forumUserSingle.WebId.Value = DaltaVik.Properties.Settings.Default.PELRERENDefaultWebId;
     DbReply.UpdateForumUser(forumUserSingle, true, false);
     DbEngine.Add("MemberId,RoleId", "'" + forumUserSingle.MemberId.Value + "',1", "tb_UserRoles", 1, false);
     DbEngine.Add("MemberId,RoleId", "'" + forumUserSingle.MemberId.Value + "',2", "tb_UserRoles", 1, false);
     GlobalParams.Instance.UserMemberId = forumUserSingle.MemberId.Value;
     DaltaVik.Properties.Settings.Default.Save();
    }
    // The same record is then written to a second store: updated if its MemberId is already there,
    // inserted otherwise.
    if (DbEngine.Instance.Exists("MemberId='" + forumUserSingle.MemberId.Value + "'", "tb_Users", 1, true))
    {
     DbReply.UpdateForumUser(forumUserSingle, false, true);
    }
    else
    {
     DbReply.UpdateForumUser(forumUserSingle, true, true);
    }
    result = true;
   }
   catch (Exception ex)
   {
    MessageBox.Show("操作失败！\n\n" + ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    result = false;
   }
   return result;
  }
  /// <summary>
  /// Only a new account is validated and saved here; on failure the first tab is shown again. On
  /// success the rights tab opens with both group boxes disabled until buttonNewApplyOk_Click
  /// re-enables them.
  /// </summary>
  private void buttonGoApply_Click(object sender, EventArgs e)
  {
   if (this.NewAdd)
   {
    if (!this.UpdateUser())
    {
     this.tabControlRegister.SelectedIndex = 0;
     return;
    }
   }
   this.tabControlRegister.SelectedIndex = 1;
   this.groupBoxUc.Enabled = (this.groupBoxChange.Enabled = false);
  }
 }
}
