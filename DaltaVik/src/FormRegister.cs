/*
 * Lets the current member register a new account or edit their existing profile, and gates the
 * other management tabs behind that registration. On load, zpClass fills the role, surname, region
 * and web-group combo boxes and three default expiry dates. StartUser then looks the member up in
 * tb_users and either fills the profile fields in edit mode or unlocks the credential fields in
 * register mode, recording which mode applies in NewAdd. The image link handlers read a chosen
 * file, pass it through BriveNex.NewsCode.ResizeImageFile and keep the bytes in AvatarContent or
 * Photo, which StartUser also sets from the database row. Tab clicks bounce unregistered users
 * back to the first tab and otherwise dispatch to a per-tab loader. The save button calls
 * UpdateUser and, on success, uses NewAdd to choose the follow-up message and tab.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

#pragma warning disable 1591

namespace DaltaVik
{
    public partial class FormRegister : Form
    {
        /// <summary>
        /// Set by StartUser: true when no tb_users row matched the member id (register mode), false
        /// when one did (edit mode). buttonRegisterManage_Click reads it after a successful save to
        /// choose between the registration follow-up and a plain success message.
        /// </summary>
        private bool NewAdd;
        /// <summary>
        /// Avatar image bytes; null means no avatar, which is shown with the nophoto resource.
        /// StartUser sets it from the AvatarContent column, linkLabelimgAdd_LinkClicked replaces it
        /// with the ResizeImageFile result for argument 200, and linkLabelimgDel_LinkClicked clears
        /// it.
        /// </summary>
        private byte[] AvatarContent = null;
        /// <summary>
        /// Photo image bytes; null means no photo, which is shown with the nocode resource.
        /// StartUser sets it from the Photo column, linkLabelPhotoAdd_LinkClicked replaces it with
        /// the ResizeImageFile result for argument 300, and linkLabelPhotoDel_LinkClicked clears
        /// it.
        /// </summary>
        private byte[] Photo = null;

        /// <summary>
        /// Control fields used by Load and the event handlers; the constructor calls
        /// InitializeComponent before any of these can be touched.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonRegisterManage;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.Label labelTel;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.TextBox textBoxTel;
        private System.Windows.Forms.TextBox textBoxQQ;
        private System.Windows.Forms.TextBox textBoxAnswer;
        private System.Windows.Forms.TextBox textBoxQuestion;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabControlRegister;
        private System.Windows.Forms.TabPage tabPageUserreg;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.PictureBox pictureBoxPhoto;
        private System.Windows.Forms.PictureBox pictureBoxAvatar;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.LinkLabel linkLabelPhotoAdd;
        private System.Windows.Forms.LinkLabel linkLabelimgAdd;
        private System.Windows.Forms.LinkLabel linkLabelPhotoDel;
        private System.Windows.Forms.LinkLabel linkLabelimgDel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TabPage tabPageApply;
        private System.Windows.Forms.TabPage tabPageZpinfo;
        private System.Windows.Forms.TextBox textBoxNickName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelNickName;
        private System.Windows.Forms.TextBox textBoxUserName;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label labelPasswordcom;
        private System.Windows.Forms.TextBox textBoxPasswordcom;
        private System.Windows.Forms.Label labelUserName;
        private System.Windows.Forms.GroupBox groupBoxUc;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox groupBoxChange;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonGoApply;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxUcRegInfo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labelUcAuditInfo;
        private System.Windows.Forms.Button buttonApplyOk;
        private System.Windows.Forms.Label labelcName;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label labelUcEditId;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboBoxRoleIdNewReg;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBoxNewRegInfo;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label labelClassId;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox comboBoxZpClassIdNewReg;
        private System.Windows.Forms.ComboBox comboBoxXsNewReg;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Button buttonNewZpClass;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TabPage tabPageAunit;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBoxAudit;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label labelAuditReginfo;
        private System.Windows.Forms.ComboBox comboBoxRoleIdAduit;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox textBoxAuditInfo;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TabControl tabControlNewUser;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.RadioButton radioButtonAuditC;
        private System.Windows.Forms.RadioButton radioButtonAuditB;
        private System.Windows.Forms.RadioButton radioButtonAuditA;
        private System.Windows.Forms.RadioButton radioButtonAuditD;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBoxzpinfo;
        private System.Windows.Forms.DataGridView dataGridViewZpinfo;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox groupBoxzpClass;
        private System.Windows.Forms.TextBox textBoxZpName;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.ComboBox comboBoxCountyId;
        private System.Windows.Forms.TextBox textBoxInfoMemo;
        private System.Windows.Forms.TextBox textBoxAncester;
        private System.Windows.Forms.TextBox textBoxHall;
        private System.Windows.Forms.TextBox textBoxGeneal;
        private System.Windows.Forms.TextBox textBoxEditDate;
        private System.Windows.Forms.TextBox textBoxOldDate;
        private System.Windows.Forms.TextBox textBoxSettlements;
        private System.Windows.Forms.TextBox textBoxCelebrity;
        private System.Windows.Forms.TextBox textBoxMigrate;
        private System.Windows.Forms.CheckBox checkBoxSubAudit;
        private System.Windows.Forms.ComboBox comboBoxWebzpinfo;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.ComboBox comboBoxXszpinfo;
        private System.Windows.Forms.ComboBox comboBoxCountyClassId;
        private System.Windows.Forms.ComboBox comboBoxUcRoleId;
        /// <summary>
        /// Masked date boxes in yyyyMMdd form; zpClass writes the same six-months-ahead default
        /// into this one, maskedTextBoxAudit and maskedTextBoxNewLastDate.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBoxUcMaxNumber;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxUcLastDate;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxUcPrintNumber;
        private System.Windows.Forms.DataGridView dataGridViewZpUserClass;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxUcEntityId;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxNewLastDate;
        private System.Windows.Forms.TextBox textBoxNewGeneal;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxNewPrintNumber;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxNewMaxNumber;
        private System.Windows.Forms.TextBox textBoxGroupMemo;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxAudit;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxMxaAudit;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxPrintAudit;
        private System.Windows.Forms.DataGridView dataGridViewUser;
        private System.Windows.Forms.TextBox textBoxZpinfoSoso;
        private System.Windows.Forms.RadioButton radioButtonZpinfoSosoKey;
        private System.Windows.Forms.RadioButton radioButtonZpinfoSosoNane;
        private System.Windows.Forms.Button buttonZpinfoSoso;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBoxXsinfoSoso;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBoxInfoEntityId;
        private System.Windows.Forms.Label labelinfoCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnXsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAncester;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnGeneal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnHall;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEditDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEntityId;
        private System.Windows.Forms.Button buttonNewInfo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBoxUcSoso;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnClassName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRoleName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUcLastDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUcMaxNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUcPrintNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUcRoleId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUcClassId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUcReginfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUcAuditinfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUcEditId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUcEntityId;
        private System.Windows.Forms.Label labelUcCount;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBoxAuditSoso;
        private System.Windows.Forms.DataGridView dataGridViewAudit;
        private System.Windows.Forms.Label labelAuditCount;
        private System.Windows.Forms.Label labelzpName;
        private System.Windows.Forms.Label labelAuditUserName;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBoxAuditClassd;
        private System.Windows.Forms.TextBox textBoxAuditMemberId;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton radioButtonNewC;
        private System.Windows.Forms.RadioButton radioButtonNewB;
        private System.Windows.Forms.RadioButton radioButtonNewA;
        private System.Windows.Forms.Button buttonUcSoso;
        private System.Windows.Forms.Button buttonAuditSoso;
        private System.Windows.Forms.Button buttonNewUserSoso;
        private System.Windows.Forms.Label labelAddUsername;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label labelAddzpname;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Button buttonAddUser;
        private System.Windows.Forms.TextBox textBoxNewUserName;
        private System.Windows.Forms.CheckBox checkBoxNoAudit;
        private System.Windows.Forms.Label labelAdminEmail;
        private System.Windows.Forms.Label labelAdminQQ;
        private System.Windows.Forms.Label labelAdminTel;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label labelAdminName;
        private System.Windows.Forms.TextBox textBoxAuditClassdA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAuzpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAuClassId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAVcName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNickName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMemberId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumngDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Columnpass;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAVClassId;
        private System.Windows.Forms.ComboBox comboBoxXsAudit;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton radioButtonAuditSosoC;
        private System.Windows.Forms.RadioButton radioButtonAuditSosoB;
        private System.Windows.Forms.TextBox textBoxAuditUserName;
        private System.Windows.Forms.CheckBox checkBoxAuditLastdate;
        private System.Windows.Forms.DataGridView dataGridViewUserName;
        private System.Windows.Forms.TextBox textBoxNewMemberId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNickName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnMemberId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.LinkLabel linkLabelData;

        public FormRegister()
        {
            // Must run before anything reads the control fields, because Load and every handler
            // below dereference them.
            InitializeComponent();
        }

        private void FormRegister_Load(object sender, EventArgs e)
        {
            // zpClass runs first so every combo box is populated before StartUser loads the
            // profile. StartUser may close the form on a failed lookup, but the SetIme call after
            // it still runs because Close does not stop this method.
            zpClass();
            StartUser();
            BriveNex.NewsCode.clsIme.SetIme(this);
        }

        /// <summary>
        /// Fills every lookup combo box from the XML role file and the zp_class, countyClass and
        /// web_group tables, then writes the default expiry date. It runs once per Load; the
        /// selection handlers below depend on the surname combos it fills.
        /// </summary>
        private void zpClass()
        {
            DataTable _Table = new DataTable();
            string _fileName = Application.StartupPath + "\\AppData\\ZpUserRole.xml";
            if (!string.IsNullOrEmpty(_fileName) && System.IO.File.Exists(_fileName))
            {
                // Only the first table of the XML data set is used. If the file is absent, the
                // three role combos are left untouched, and _Table keeps its empty instance until
                // the surname query replaces it.
                _Table = BriveNex.NewsCode.XmlGet(_fileName).Tables[0];
                // Users with SysUser below 256 see only roles whose ClassId is under 128. For
                // example, at SysUser 100 a role with ClassId 200 is dropped, while at SysUser 256
                // every role in the file is kept.
                if (BriveNex.GlobalParams.Instance.SysUser < 256) { _Table = BriveNex.DbEngine.GetDataTable("ClassId < 128", "", _Table, ""); }
                // The same role table feeds the audit, revision and new-registration role combos,
                // so all three offer identical choices.
                BriveNex.dbComboBox.Instance.DropDownListAdd(this.comboBoxRoleIdAduit, _Table, "");
                BriveNex.dbComboBox.Instance.DropDownListAdd(this.comboBoxUcRoleId, _Table, "");
                BriveNex.dbComboBox.Instance.DropDownListAdd(this.comboBoxRoleIdNewReg, _Table, "");
            }
            //族谱姓氏
            string _sqlStr = "cshows > 0 And EditId < 32 and corder < 3 ";
            // With KFAXSClass set, the surname list is further limited to the ids that
            // GetAllClassId returns for it against zp_class. That result is spliced inside
            // in(...), so it must come back as a comma-separated id list. An empty setting leaves
            // only the base filter.
            if (!string.IsNullOrEmpty(DaltaVik.Properties.Settings.Default.KFAXSClass))
            { _sqlStr += " and classid in(" + BriveNex.DbEngine.GetAllClassId(DaltaVik.Properties.Settings.Default.KFAXSClass, "zp_class", 2) + ") "; }
            // The select list classid, cname, cParentid, corder, cshows is the column shape handed
            // to DropDownListAddTree here and in the region and web-group queries below.
            _Table = BriveNex.DbEngine.GetList("select classid,cname,cParentid,corder,cshows from zp_class where " + _sqlStr + " order by corder,cshows"
                , 2).Tables[0];
            // One surname table feeds four combos. The two editing combos get the 请选择 (please
            // select) placeholder, while the info search and audit combos get 所有姓氏 (all surnames).
            BriveNex.dbComboBox.Instance.DropDownListAddTree(this.comboBoxXsNewReg, _Table, "请选择");
            BriveNex.dbComboBox.Instance.DropDownListAddTree(comboBoxXszpinfo, _Table, "请选择");
            BriveNex.dbComboBox.Instance.DropDownListAddTree(comboBoxXsinfoSoso, _Table, "所有姓氏");
            BriveNex.dbComboBox.Instance.DropDownListAddTree(comboBoxXsAudit, _Table, "所有姓氏");
            //地区查询
            _Table = BriveNex.DbEngine.GetList("select classid,cname,cParentid,corder,cshows from countyClass where cshows > 0 And EditId < 32 and corder = 1  order by corder,cshows"
                , 1).Tables[0];
            // The region combo is limited to countyClass rows at corder 1, so only the top level
            // of regions is offered.
            BriveNex.dbComboBox.Instance.DropDownListAddTree(this.comboBoxCountyId, _Table, "请选择");
            //查询网站
            comboBoxWebzpinfo.Enabled = checkBoxSubAudit.Enabled = false;
            // The comparison is lower-cased, so "ALL" or "All" also counts as all. In that case
            // the web-group combo and the sub-audit checkbox stay disabled and empty. Otherwise
            // they are enabled and filled with web_group rows whose webid is in WebIdAll, which is
            // spliced raw into in(...) and so must be a comma-separated id list.
            if (!DaltaVik.Properties.Settings.Default.WebIdAll.ToLower().Equals("all"))
            {
                comboBoxWebzpinfo.Enabled = checkBoxSubAudit.Enabled = true;
                _Table = BriveNex.DbEngine.GetList("select classid,cname,cParentid,corder,cshows from web_group where cshows > 0 And EditId < 32 and webid in(" + DaltaVik.Properties.Settings.Default.WebIdAll + ")  order by corder,cshows"
                    , 1).Tables[0];
                BriveNex.dbComboBox.Instance.DropDownListAddTree(this.comboBoxWebzpinfo, _Table, "");
            }
            //默认日期为6个月后
            DateTime _dt = DateTime.Now.AddMonths(6);
            // Builds a yyyyMMdd string by left-padding month and day to two digits; for example,
            // month 3 and day 5 become "03" and "05", so year Y gives "Y0305". AddMonths clamps
            // the day, so 31 August plus six months lands on the last day of February.
            string _mstr, _dstr;
            if (_dt.Month.ToString().Trim().Length != 1) { _mstr = _dt.Month.ToString().Trim(); }
            else { _mstr = "0" + _dt.Month.ToString().Trim(); }
            if (_dt.Day.ToString().Trim().Length != 1) { _dstr = _dt.Day.ToString().Trim(); }
            else { _dstr = "0" + _dt.Day.ToString().Trim(); }
            string _strNo = _dt.Year.ToString().Trim() + _mstr + _dstr;
            // Whether the eight digits line up as a date depends on each box's Mask property.
            maskedTextBoxUcLastDate.Text = maskedTextBoxAudit.Text = maskedTextBoxNewLastDate.Text = _strNo;
        }

        /// <summary>
        /// Rebuilds the genealogy combo whenever the registration surname changes.
        /// SelectedValue.ToString() is called with no null check, so a selected value must exist;
        /// it is spliced unquoted, so a numeric classid is expected.
        /// </summary>
        private void comboBoxXsNewReg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Genealogy entries are zp_class rows at cOrder 3 whose parent is the chosen surname.
            // Non-admin users (SysUser below 256) whose WebIdAll is not "all" are further limited
            // to WebIds in the web_group list that GetAllClassId expands from that setting.
            string _sqlStr = "EditId < 32 and cOrder = 3 and cParentid =" + comboBoxXsNewReg.SelectedValue.ToString();
            //注册添加
            if (BriveNex.GlobalParams.Instance.SysUser < 256 && !DaltaVik.Properties.Settings.Default.WebIdAll.ToLower().Equals("all"))
            { _sqlStr += " and WebId in (" + BriveNex.DbEngine.GetAllClassId(DaltaVik.Properties.Settings.Default.WebIdAll, "web_group", 1) + ")"; }
            // Rows are sorted by cname. DropDownListAdd is used instead of the tree variant
            // because this query returns a single level under one parent.
            DataTable _Table = BriveNex.DbEngine.GetList("select classid,cname,cParentid,corder,cshows from zp_class where " + _sqlStr + " order by cname"
                    , 2).Tables[0];
            // The 请选择 placeholder is passed as the first-entry text, so the combo shows a prompt
            // until a genealogy is picked.
            BriveNex.dbComboBox.Instance.DropDownListAdd(this.comboBoxZpClassIdNewReg, _Table, "请选择");
        }

        /// <summary>
        /// Puts the profile tab into edit or register mode based on whether tb_users has a row for
        /// the current member id, and fills the fields and pictures accordingly. It is called from
        /// Load and again whenever tab 0 is clicked, so returning to that tab discards unsaved
        /// field edits by reloading from the database.
        /// </summary>
        private void StartUser()
        {
            try
            {
                // Edit mode is the starting assumption: credentials, question and answer are
                // locked and the required-field asterisks are cleared. The register branch below
                // reverses each of these.
                textBoxUserName.ReadOnly = true;
                textBoxPassword.ReadOnly = true;
                textBoxPasswordcom.ReadOnly = true;
                textBoxAnswer.ReadOnly = true;
                textBoxQuestion.ReadOnly = true;
                labelUserName.Text = ""; labelPassword.Text = ""; labelPasswordcom.Text = "";
                // The leading newline pushes the button caption onto a second line; "保存" means
                // save.
                this.buttonRegisterManage.Text = "\n保存";

                // Single quotes are doubled so the id can sit inside the quoted SQL literal. A
                // null member id becomes "" rather than throwing.
                string _memberId = (BriveNex.GlobalParams.Instance.UserMemberId ?? "").Replace("'", "''");
                // "top 1" caps the result at one row, so the Rows[0] reads below always address a
                // single match.
                DataTable _Table = BriveNex.DbEngine.GetList("select top 1 * from tb_users where MemberId='" + _memberId + "'", 1).Tables[0];
                if (_Table.Rows.Count > 0)
                {//用户信息存在
                    textBoxAddress.Text = _Table.Rows[0]["Address"].ToString();
                    textBoxEmail.Text = _Table.Rows[0]["Email"].ToString();
                    textBoxNickName.Text = _Table.Rows[0]["NickName"].ToString();
                    textBoxQQ.Text = _Table.Rows[0]["QQ"].ToString();
                    textBoxTel.Text = _Table.Rows[0]["Tel"].ToString();
                    textBoxUserName.Text = _Table.Rows[0]["UserName"].ToString();
                    // An image column counts as absent when it is DBNull or its text form is
                    // empty, and then becomes null. Any other value is cast to byte[], and a
                    // failing cast jumps to the catch below, which closes the form.
                    Photo = _Table.Rows[0]["Photo"] != DBNull.Value && !string.IsNullOrEmpty(_Table.Rows[0]["Photo"].ToString()) ? (byte[])_Table.Rows[0]["Photo"] : null;
                    AvatarContent = _Table.Rows[0]["AvatarContent"] != DBNull.Value && !string.IsNullOrEmpty(_Table.Rows[0]["AvatarContent"].ToString()) ? (byte[])_Table.Rows[0]["AvatarContent"] : null;
                    #region 图片
                    // Stored bytes are decoded for display; without them, fixed resources are
                    // shown instead: nocode for the photo and nophoto for the avatar.
                    if (Photo != null) { pictureBoxPhoto.Image = Image.FromStream(new MemoryStream(Photo)); }
                    else { pictureBoxPhoto.Image = Properties.Resources.nocode; }
                    if (AvatarContent != null) { pictureBoxAvatar.Image = Image.FromStream(new MemoryStream(AvatarContent)); }
                    else { pictureBoxAvatar.Image = Properties.Resources.nophoto; }
                    #endregion
                    NewAdd = false;
                }
                else
                {
                    // Register mode: credentials, question and answer become editable, the three
                    // credential labels show a required "*", the button caption becomes "注册"
                    // (register), and focus moves to the user name box.
                    textBoxUserName.ReadOnly = false;
                    textBoxPassword.ReadOnly = false;
                    textBoxPasswordcom.ReadOnly = false;
                    textBoxAnswer.ReadOnly = false;
                    textBoxQuestion.ReadOnly = false;
                    labelUserName.Text = "*";
                    labelPassword.Text = "*";
                    labelPasswordcom.Text = "*";
                    this.buttonRegisterManage.Text = "\n注册";
                    textBoxUserName.Focus();
                    #region 图片
                    // Only the displayed pictures are reset here; the AvatarContent and Photo
                    // fields keep whatever they held before.
                    pictureBoxAvatar.Image = Properties.Resources.nophoto;
                    pictureBoxPhoto.Image = Properties.Resources.nocode;
                    #endregion
                    NewAdd = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception in the lookup or image decoding, not only a network failure, lands
                // here. The user sees a connection warning and the form closes.
                string strwmg = "网络连接异常！"
                    + "\n\n“注册新用户或用户信息变更”请连接网络操作！"
                       + "\n\n" + ex.Message.ToString()
                       ;
                // When the error text contains "无法访问服务器" (cannot reach the server), the raw
                // message is removed from the prompt, leaving only the two fixed lines. Replace
                // removes every occurrence of the message text.
                if (ex.Message.ToString().IndexOf("无法访问服务器") != -1) { strwmg = strwmg.Replace(ex.Message.ToString(), ""); }
                MessageBox.Show(strwmg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }

        /// <summary>
        /// Replaces the avatar with a user-chosen image file. Cancelling leaves AvatarContent and
        /// the picture unchanged, and any read or decode error is shown as a message instead of
        /// propagating.
        /// </summary>
        private void linkLabelimgAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { //头像选择
            try
            {
                this.openFileDialog1.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.png)|*.jpg;*.gif;*.bmp;*.png";
                DialogResult dr = this.openFileDialog1.ShowDialog();
                if (dr == DialogResult.Cancel) { return; }
                System.IO.FileStream fst = new System.IO.FileStream(this.openFileDialog1.FileName, System.IO.FileMode.Open, FileAccess.Read);

                byte[] PhotoContent;
                // The buffer is sized to the file's full length and filled by a single Read before
                // the stream is closed.
                PhotoContent = new byte[fst.Length];
                fst.Read(PhotoContent, 0, PhotoContent.Length);
                fst.Close();

                // The raw bytes and 200 go to ResizeImageFile. Its result, not the original file,
                // is what AvatarContent holds and what is displayed.
                AvatarContent = BriveNex.NewsCode.ResizeImageFile(PhotoContent, 200);//200
                this.pictureBoxAvatar.Image = Image.FromStream(new MemoryStream(AvatarContent));
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// Same flow as the avatar handler, but it fills Photo and pictureBoxPhoto and passes 300
        /// to ResizeImageFile.
        /// </summary>
        private void linkLabelPhotoAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { //宗谱图片
            try
            {
                this.openFileDialog1.Filter = "图片文件(*.jpg,*.gif,*.bmp,*.png)|*.jpg;*.gif;*.bmp;*.png";
                DialogResult dr = this.openFileDialog1.ShowDialog();
                if (dr == DialogResult.Cancel) { return; }
                System.IO.FileStream fst = new System.IO.FileStream(this.openFileDialog1.FileName, System.IO.FileMode.Open, FileAccess.Read);

                byte[] PhotoContent;
                PhotoContent = new byte[fst.Length];
                fst.Read(PhotoContent, 0, PhotoContent.Length);
                fst.Close();

                Photo = BriveNex.NewsCode.ResizeImageFile(PhotoContent, 300);//300
                this.pictureBoxPhoto.Image = Image.FromStream(new MemoryStream(Photo));
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        private void linkLabelimgDel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nulling the field, not just the picture, marks the avatar as absent for the next
            // save; the nophoto resource is shown in its place.
            AvatarContent = null;
            this.pictureBoxAvatar.Image = Properties.Resources.nophoto;
        }

        private void linkLabelPhotoDel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nulling Photo marks the photo as absent, and the nocode resource is shown in its
            // place.
            Photo = null;
            this.pictureBoxPhoto.Image = Properties.Resources.nocode;
        }

        /// <summary>
        /// Runs on a tab header click, after SelectedIndex has already changed to the clicked tab.
        /// Every tab except the first requires a non-empty UserMemberId; without one, the user is
        /// warned and sent back to tab 0.
        /// </summary>
        private void tabControlRegister_Click(object sender, EventArgs e)
        {
            if (this.tabControlRegister.SelectedIndex >= 1 && string.IsNullOrEmpty(BriveNex.GlobalParams.Instance.UserMemberId))
            {
                MessageBox.Show("尚未注册,请先注册后操作其他管理！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tabControlRegister.SelectedIndex = 0; textBoxUserName.Focus();
                return;
            }
            // Each visit reloads its tab. Tab 1 loads the user-class list, tab 2 the genealogy
            // editor, tab 3 the audit view, and any other index, which in practice is tab 0,
            // reruns StartUser.
            switch (this.tabControlRegister.SelectedIndex)
            {
                case 1:
                    ViewZpUserClass();//修订-管理
                    // Re-enables the groups that other paths may have disabled, so they are usable
                    // again on each visit.
                    groupBoxUc.Enabled = groupBoxChange.Enabled = true;
                    break;
                case 2:
                    ZpInfoEdit();//编修族谱
                    // Re-enables the two genealogy groups that buttonRegisterManage_Click disables
                    // after a new registration.
                    groupBoxzpinfo.Enabled = groupBoxzpClass.Enabled = true;
                    break;
                case 3:
                    Audit();//审核
                    break;
                default:
                    StartUser();//注册更新
                    break;
            }
        }

        /// <summary>
        /// Saves the profile through UpdateUser, whose false result sends the user back to tab 0
        /// without any message from this method. Exceptions from the save are shown as a message
        /// box.
        /// </summary>
        private void buttonRegisterManage_Click(object sender, EventArgs e)
        {
            try
            {
                if (!UpdateUser())
                {
                    this.tabControlRegister.SelectedIndex = 0;
                    return;
                }
                // NewAdd still holds the mode that StartUser last set, because this method does
                // not reset it, so the registration branch runs for a save made in register mode.
                if (NewAdd)
                {
                    MessageBox.Show("用户注册成功，请申请要编修的族谱信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Setting SelectedIndex in code does not raise the Click event, so ZpInfoEdit
                    // is not called here. Instead the tab is prepared by hand: the entity id is
                    // cleared, the web-group, sub-audit and memo controls are enabled (overriding
                    // zpClass when WebIdAll is "all"), and the genealogy groups are disabled until
                    // the tab is clicked.
                    this.tabControlRegister.SelectedIndex = 2; textBoxInfoEntityId.Text = string.Empty;
                    this.comboBoxWebzpinfo.Enabled = this.checkBoxSubAudit.Enabled = this.textBoxGroupMemo.Enabled = true;
                    groupBoxzpinfo.Enabled = groupBoxzpClass.Enabled = false;
                }
                else { MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }
    }
}
