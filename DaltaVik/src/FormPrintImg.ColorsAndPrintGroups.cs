/*
 * Handles the print form's colour pickers and its print-group tab. Each colour label click opens
 * the shared colorDialog1 and, unless it is cancelled, recolours the label and writes the colour
 * to application settings. The print-group grid is loaded by SetTable, and the add, edit, delete,
 * reorder, backup and restore handlers each call it again afterwards so the grid matches the
 * database. Handlers share GlobalParams.Instance for the current class id and for the group id
 * handed to FormPrintGroup. GetCAll builds a class table numbered by the order of
 * comboBoxZpClass's items.
 */
using DaltaVik.Properties;
using BriveNex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;

namespace DaltaVik
{
	public partial class FormPrintImg : Form
	{
		/// <summary>
		/// Every colour handler below follows this pattern. Only Cancel is rejected, so any other
		/// dialog result stores the colour. The label's ForeColor then shows the saved value. Save
		/// is called after each pick, so each choice is written at once rather than waiting for a
		/// later save.
		/// </summary>
		private void labelColor15_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelColor15.ForeColor = colorDialog1.Color;
				Settings.Default.labelColor15 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelColor19_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelColor19.ForeColor = colorDialog1.Color;
				Settings.Default.labelColor19 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelColor16_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelColor16.ForeColor = colorDialog1.Color;
				Settings.Default.labelColor16 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelColor17_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelColor17.ForeColor = colorDialog1.Color;
				Settings.Default.labelColor17 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelColor18_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelColor18.ForeColor = colorDialog1.Color;
				Settings.Default.labelColor18 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelColor22_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelColor22.ForeColor = colorDialog1.Color;
				Settings.Default.labelColor22 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelLineColor0_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelLineColor0.ForeColor = colorDialog1.Color;
				Settings.Default.labelLineColor0 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelLineColor1_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelLineColor1.ForeColor = colorDialog1.Color;
				Settings.Default.labelLineColor1 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelLineColor2_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelLineColor2.ForeColor = colorDialog1.Color;
				Settings.Default.labelLineColor2 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelLineColor3_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelLineColor3.ForeColor = colorDialog1.Color;
				Settings.Default.labelLineColor3 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelLineColor4_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelLineColor4.ForeColor = colorDialog1.Color;
				Settings.Default.labelLineColor4 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelLineColor5_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelLineColor5.ForeColor = colorDialog1.Color;
				Settings.Default.labelLineColor5 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelCatalogColor0_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelCatalogColor0.ForeColor = colorDialog1.Color;
				// The catalogue labels store into settings keys without the "label" prefix, so the
				// label name and the settings key differ here.
				Settings.Default.CatalogColor0 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelCatalogColor1_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelCatalogColor1.ForeColor = colorDialog1.Color;
				Settings.Default.CatalogColor1 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelCatalogColor2_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelCatalogColor2.ForeColor = colorDialog1.Color;
				Settings.Default.CatalogColor2 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelIndexing_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				// The handler is named labelIndexing, but it recolours labelIndexingColor and
				// stores IndexingColor.
				labelIndexingColor.ForeColor = colorDialog1.Color;
				Settings.Default.IndexingColor = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelCorolManFont1_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelCorolManFont1.ForeColor = colorDialog1.Color;
				Settings.Default.CorolManFont1 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelCorolManFont2_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelCorolManFont2.ForeColor = colorDialog1.Color;
				Settings.Default.CorolManFont2 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelCorolManFont3_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelCorolManFont3.ForeColor = colorDialog1.Color;
				Settings.Default.CorolManFont3 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelCorolManFont4_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelCorolManFont4.ForeColor = colorDialog1.Color;
				Settings.Default.CorolManFont4 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void labelCorolManFont5_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = colorDialog1.ShowDialog();
			if (dialogResult != DialogResult.Cancel)
			{
				labelCorolManFont5.ForeColor = colorDialog1.Color;
				Settings.Default.CorolManFont5 = colorDialog1.Color;
				Settings.Default.Save();
			}
		}

		private void comboBoxEraStyle_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Any text other than the four accepted style literals, such as free text typed into
			// the box, is reset to the literal on the next line. If the assignment re-enters this
			// handler, that value passes the check, so it cannot loop.
			if (!(comboBoxEraStyle.Text == "单行反白") && !(comboBoxEraStyle.Text == "单行圆角反白") && !(comboBoxEraStyle.Text == "多重世序") && !(comboBoxEraStyle.Text == "单行"))
			{
				comboBoxEraStyle.Text = "多重世序";
			}
		}

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The controls are re-enabled first, so leaving the group tab restores them. Only the
			// group tab then turns them off and reloads the grid.
			comboBoxPrintCoreMode.Enabled = true;
			comboBoxZpClass.Enabled = true;
			checkBoxZpClass.Enabled = true;
			buttonPrintView.Enabled = true;
			buttonPrint.Enabled = true;
			if (tabControlPrint.SelectedTab.Name.Equals("tabPageGroup"))
			{
				comboBoxPrintCoreMode.Enabled = false;
				comboBoxZpClass.Enabled = false;
				checkBoxZpClass.Enabled = false;
				buttonPrintView.Enabled = false;
				buttonPrint.Enabled = false;
				SetTable();
			}
			// Selecting the page named tabPagebak sends the selection straight back to index 0.
			// That change raises this handler again for the first tab, which only re-enables the
			// controls.
			if (tabControlPrint.SelectedTab.Name.Equals("tabPagebak"))
			{
				tabControlPrint.SelectedIndex = 0;
			}
		}

		private void buttonPrintGroup_Click(object sender, EventArgs e)
		{
			// The default button is No (Button2), so pressing Enter cancels. Any result other than
			// No proceeds. IsTranPrint is raised before Print runs, and nothing in this handler
			// resets it.
			if (MessageBox.Show("组合打印视数据量，可能需要几分钟或更长时间，\n是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.No)
			{
				IsTranPrint = true;
				Print();
			}
		}

		private void SetTable()
		{
			try
			{
				// Loads the current class's Print_Group rows with EditId below 32, sorted by
				// cShows. Correlated subqueries add zpName, DocClassName and DocName looked up by
				// id. ZpCurrClassId is concatenated unquoted, so it must be numeric text. The
				// first table is bound directly, so the grid columns follow the query's column
				// names.
				dataGridViewPrintGroup.DataSource = BriveNex.DbEngine.GetList("SELECT *,(select cName from zp_Class Where zp_Class.ClassId=Print_Group.ClassId) as zpName,(select cName from zp_DocClass Where zp_DocClass.ClassId=Print_Group.DocClassId) as DocClassName,(select DocName from zp_Doc Where zp_Doc.docId=Print_Group.DocId) as DocName  FROM Print_Group Where EditId < 32 and zpClassId =" + GlobalParams.Instance.ZpCurrClassId + " order by cShows", 2, true).Tables[0];
			}
			catch (Exception ex)
			{
				try
				{
					// When radioButtonMsgYes is checked, the handler waits half a second and then
					// aborts the thread field. Any error from this step is swallowed so that the
					// message below is still shown.
					if (radioButtonMsgYes.Checked)
					{
						Thread.Sleep(500);
						thread.Abort();
					}
				}
				catch
				{
				}
				string str = "操作失败！\n\n" + ex.Message;
				// If the error text mentions print_group in any letter case, the generic failure
				// text is replaced by the maintenance hint, and ex.Message is no longer shown.
				if (ex.Message.ToLower().ToString().IndexOf("print_group") != -1)
				{
					str = "\n\n请进入“数据维护——参数更新”。";
				}
				MessageBox.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// The form is closed and FormTool is then shown modally. ShowDialog blocks, so the
				// WindowState assignment only runs after FormTool has been closed.
				Close();
				FormTool formTool = new FormTool();
				formTool.ShowDialog();
				formTool.WindowState = FormWindowState.Normal;
			}
		}

		private void buttonAddprintgroup_Click(object sender, EventArgs e)
		{
			// The shared group id is cleared here, whereas the edit path fills it with the row's
			// id. The grid is reloaded once the modal dialog returns.
			GlobalParams.Instance.FormPrintGroupId = string.Empty;
			new FormPrintGroup().ShowDialog();
			SetTable();
		}

		private void dataGridViewPrintGroup_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.RowIndex >= 0)
				{
					// The action is chosen by which cell is Selected, not by e.ColumnIndex. Header
					// clicks arrive with RowIndex -1 and are ignored by the check above.
					if (dataGridViewPrintGroup.Rows[e.RowIndex].Cells["ColumnEdit"].Selected)
					{
						GlobalParams.Instance.FormPrintGroupId = dataGridViewPrintGroup.Rows[e.RowIndex].Cells["ColumnId"].Value.ToString();
						new FormPrintGroup().ShowDialog();
						SetTable();
					}
					else if (dataGridViewPrintGroup.Rows[e.RowIndex].Cells["ColumnDel"].Selected && MessageBox.Show("确定删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					{
						// The same delete runs twice, first with the last flag true and then with
						// it false. Only the second call is best-effort, and its failures are
						// ignored. Single quotes in the id are doubled because the id sits inside
						// a quoted SQL literal.
						BriveNex.DbEngine.Delete("Id='" + dataGridViewPrintGroup.Rows[e.RowIndex].Cells["ColumnId"].Value.ToString().Replace("'", "''") + "'", "Print_Group", 2, true);
						try
						{
							BriveNex.DbEngine.Delete("Id='" + dataGridViewPrintGroup.Rows[e.RowIndex].Cells["ColumnId"].Value.ToString().Replace("'", "''") + "'", "Print_Group", 2, false);
						}
						catch
						{
						}
						SetTable();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void buttoncShows_Click(object sender, EventArgs e)
		{
			try
			{
				if (dataGridViewPrintGroup.RowCount > 0)
				{
					List<string> list = new List<string>();
					for (int i = 0; i < dataGridViewPrintGroup.RowCount; i++)
					{
						// Rows whose cShows cell is not numeric are skipped without notice. A null
						// cell Value would throw at ToString and end up in the catch, which shows
						// the enter-a-number prompt.
						if (PageValidate.IsNumber(dataGridViewPrintGroup.Rows[i].Cells["ColumnCshows"].Value.ToString()))
						{
							string text = dataGridViewPrintGroup.Rows[i].Cells["ColumnEditId"].Value.ToString();
							// EditId values 1 to 15 become 1, and anything else becomes 16. For
							// example, 7 gives 1, while 0 or 20 gives 16. int.Parse runs before
							// IsNumber, so non-numeric text throws and reaches the catch.
							text = ((int.Parse(text) > 0 && int.Parse(text) < 16 && PageValidate.IsNumber(text)) ? "1" : "16");
							// gdate is written as a #yyyy/MM/dd HH:mm:ss# date literal holding the
							// current time. cShows is inserted unquoted, which relies on the
							// IsNumber check above.
							string item = "Update print_Group set [cShows]=" + dataGridViewPrintGroup.Rows[i].Cells["ColumnCshows"].Value.ToString() + ",[EditId]=" + text + ",[gdate]=#" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "# Where Id='" + dataGridViewPrintGroup.Rows[i].Cells["ColumnId"].Value.ToString().Replace("'", "''") + "'";
							list.Add(item);
						}
					}
					// All updates are sent together in one call after the loop. The call is still
					// made when no row qualified and the list is empty.
					BriveNex.DbEngine.GetList(list, 2, true);
					SetTable();
				}
			}
			catch
			{
				MessageBox.Show("请输入数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void buttonprintgroupbak_Click(object sender, EventArgs e)
		{
			try
			{
				// Backup selects rows whose WebId equals the current class id and whose EditId is
				// below 32. The result text from CopyTableToBak is appended to the heading and
				// shown to the user.
				string where = "EditId < 32 and WebId =" + GlobalParams.Instance.ZpCurrClassId;
				string str = "组合打印备份\n\n";
				str += CopyDatabaseToBak.CopyTableToBak("Print_Group", "Id", where, 2, true, 2, false);
				SetTable();
				MessageBox.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception ex)
			{
				MessageBox.Show("操作失败Doc！或系统有更新，请进入“帮助——软件更新”\n\n" + ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void buttonprintgroupup_Click(object sender, EventArgs e)
		{
			try
			{
				string where = "EditId < 32 and WebId =" + GlobalParams.Instance.ZpCurrClassId;
				string str = "组合打印恢复\n\n";
				// Restore uses the same table, key and filter as backup, but swaps the two boolean
				// flags, so the copy runs in the opposite direction.
				str += CopyDatabaseToBak.CopyTableToBak("Print_Group", "Id", where, 2, false, 2, true);
				SetTable();
				MessageBox.Show(str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception ex)
			{
				MessageBox.Show("操作失败Doc！或系统有更新，请进入“帮助——软件更新”\n\n" + ex.Message.ToString().Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private DataTable GetCAll(DataTable dt)
		{
			// The output schema is fixed before the loop. If an error occurs, the catch returns
			// whatever rows were already added.
			DataTable dataTable = new DataTable();
			try
			{
				DataColumn column = new DataColumn("ClassId", typeof(int));
				dataTable.Columns.Add(column);
				column = new DataColumn("cName");
				dataTable.Columns.Add(column);
				column = new DataColumn("cParentID", typeof(int));
				dataTable.Columns.Add(column);
				column = new DataColumn("cOrder", typeof(int));
				dataTable.Columns.Add(column);
				column = new DataColumn("cLogo");
				dataTable.Columns.Add(column);
				column = new DataColumn("cOtherUrl");
				dataTable.Columns.Add(column);
				column = new DataColumn("cShows", typeof(int));
				dataTable.Columns.Add(column);
				column = new DataColumn("WebId", typeof(int));
				dataTable.Columns.Add(column);
				column = new DataColumn("EditId", typeof(int));
				dataTable.Columns.Add(column);
				column = new DataColumn("EntityId", typeof(int));
				dataTable.Columns.Add(column);
				column = new DataColumn("CountyClassId", typeof(int));
				dataTable.Columns.Add(column);
				column = new DataColumn("PageCode");
				dataTable.Columns.Add(column);
				column = new DataColumn("TreeCode");
				dataTable.Columns.Add(column);
				column = new DataColumn("Title");
				dataTable.Columns.Add(column);
				int num = 1;
				DataTable dataTable2 = new DataTable();
				// Combo items are visited in display order. num advances for every item, including
				// items with no match, so cShows can have gaps. For example, with items A, B and C
				// where B has no row, the values are 1 and 3.
				foreach (ListItem item in comboBoxZpClass.Items)
				{
					// dt is filtered by the item's ClassId, and only the first matching row is
					// copied.
					dataTable2 = BriveNex.DbEngine.GetDataTable("ClassId=" + item.Value, "", dt, "");
					if (dataTable2.Rows.Count > 0)
					{
						DataRow dataRow = dataTable.NewRow();
						dataRow["ClassId"] = (int)dataTable2.Rows[0]["ClassId"];
						dataRow["cName"] = dataTable2.Rows[0]["cName"].ToString();
						dataRow["cParentID"] = (int)dataTable2.Rows[0]["cParentID"];
						dataRow["cOrder"] = (int)dataTable2.Rows[0]["cOrder"];
						dataRow["cLogo"] = dataTable2.Rows[0]["cLogo"].ToString();
						dataRow["cOtherUrl"] = dataTable2.Rows[0]["cOtherUrl"].ToString();
						dataRow["cShows"] = num;
						// WebId, EditId and CountyClassId fall back to 3, 1 and 0 when their value
						// is not numeric. A DBNull cell is not null but converts to an empty
						// string, so the IsNumber test is what catches it. The plain int casts on
						// the other columns would throw on DBNull and land in the catch.
						dataRow["WebId"] = ((dataTable2.Rows[0]["WebId"] != null && PageValidate.IsNumber(dataTable2.Rows[0]["WebId"].ToString())) ? ((int)dataTable2.Rows[0]["WebId"]) : 3);
						dataRow["EditId"] = ((dataTable2.Rows[0]["EditId"] != null && PageValidate.IsNumber(dataTable2.Rows[0]["EditId"].ToString())) ? ((int)dataTable2.Rows[0]["EditId"]) : 1);
						dataRow["EntityId"] = (int)dataTable2.Rows[0]["EntityId"];
						dataRow["CountyClassId"] = ((dataTable2.Rows[0]["CountyClassId"] != null && PageValidate.IsNumber(dataTable2.Rows[0]["CountyClassId"].ToString())) ? ((int)dataTable2.Rows[0]["CountyClassId"]) : 0);
						dataRow["PageCode"] = dataTable2.Rows[0]["PageCode"].ToString();
						dataRow["TreeCode"] = dataTable2.Rows[0]["TreeCode"].ToString();
						dataRow["Title"] = dataTable2.Rows[0]["Title"].ToString();
						dataTable.Rows.Add(dataRow);
					}
					num++;
				}
				return dataTable;
			}
			catch (Exception ex)
			{
				MessageBox.Show("支派排序计算失误！\n\n" + ex.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return dataTable;
			}
		}
	}
}
