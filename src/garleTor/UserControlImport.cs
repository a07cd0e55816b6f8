/*
 * Loads rows of an ERP table either into an Excel worksheet or into a semicolon-separated text
 * file, based on the columns, filter and row range chosen in this control. SetFields fills the
 * column list and the info tab. Each export path then builds an ERP object through the ribbon and
 * takes the table name from the ribbon combo box. It applies the row count and skip values, opens
 * the table with the checked columns and filter text, and walks erp.Rows(). Once the ERP object
 * exists, a finally block closes it, stops the progress form and saves the ribbon settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using belveRia.ERP;
using System.Text;
using System.IO;
using System.Drawing;

namespace garleTor {
  public partial class UserControlImport : UserControl {
    public UserControlImport() { InitializeComponent(); }

    private void buttonExcel_Click(object sender, EventArgs e) { ImportToExcel(); }
    private void buttonSaveAs_Click(object sender, EventArgs e) { SaveFile(); }

    // Lists the fields as "NAME (TYPE LENGTH)", all checked, and describes them on the info tab.
    public void SetFields(List<ERP.Field> fields) {
      checkedListBoxColumns.BeginUpdate();
      checkedListBoxColumns.Items.Clear();
      StringBuilder info = new StringBuilder();
      foreach (ERP.Field fld in fields) {
        checkedListBoxColumns.Items.Add(fld.Fieldname + " (" + fld.DataType + " " + fld.Length + ")", true);
        // Fixed-width line for the info tab: name padded to 12 characters, type to 3, then length;
        // the Courier New font keeps the columns aligned.
        info.AppendLine(fld.Fieldname.PadRight(12) + fld.DataType.PadRight(3) + fld.Length);
      }
      checkedListBoxColumns.EndUpdate();
      textBoxInfo.Text = info.ToString();
    }

    public void ImportToExcel() {
      ERP erp = Globals.Ribbons.Ribbon.CreateERP();
      if (erp == null) return;

      // The table name is the combo text before the first " (", so "KUNDE (123)" gives "KUNDE".
      string tablename= Globals.Ribbons.Ribbon.comboBoxTable.Text.Split(new string[] { " (" }, StringSplitOptions.None)[0].Trim();

      Microsoft.Office.Interop.Excel.Worksheet sheet=null;
      // When checked, a sheet named after the table is created or reused; otherwise the active
      // sheet of the active workbook is overwritten.
      if (checkBoxAddSheet.Checked)
        sheet = Globals.ThisAddIn.CreateOrGetSheetByName(tablename);
      else sheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;

      sheet.Cells.Clear();

      erp.RowCount = (int)numericUpDownRowCount.Value;
      erp.RowSkips = (int)numericUpDownRowSkip.Value;

      // Turns off redrawing while cells are written one by one; the finally block turns it back on
      // even after an error.
      Globals.ThisAddIn.Application.ScreenUpdating = false;
      ProgressForm.Start();
      try {
        string fields = getFieldString();

        // getFieldString returns "" when every column or no column is checked, and that is passed
        // as null.
        List<ERP.Field> myfields = erp.Open(tablename, (string.IsNullOrEmpty(fields) ? null : fields), textBoxFilter.Text);
        sheet.Cells.Clear();

        int i = 0;

        // The header spans row 1 from column 1 to myfields.Count.
        var xlRange = sheet.Range[sheet.Cells[1,1], sheet.Cells[1, myfields.Count]];
        xlRange.Font.FontStyle = "Bold";
        xlRange.Borders.LineStyle = XlLineStyle.xlContinuous;
        xlRange.Interior.Color = ColorTranslator.ToOle(Color.Silver);

        foreach (ERP.Field fld in myfields) sheet.Cells[1, ++i].Value = fld.Fieldname;
        int c = 1;
        int row = 2;
        // Records start in row 2, with c reset to column 1 for each record. Continue receives the
        // number of records written so far, and a true result ends the loop.
        foreach (object[] erpRow in erp.Rows()) {
          for (i = 0; i < erpRow.GetLength(0); i++)
            sheet.Cells[row, c++].Value = erpRow[i];
          c = 1; row++;
          if (ProgressForm.Continue(row - 2)) break;
        }
      }
      catch (Exception ex) {
        // The error is shown in cell A2 with a red fill, so it appears on the sheet rather than in
        // a dialog.
        sheet.Cells[2, 1] = ex.Message; 
        sheet.Cells[2, 1].Interior.Color = ColorTranslator.ToOle(Color.Red);
      }
      finally {
        erp.Close();  
        ProgressForm.Stop();
        Globals.ThisAddIn.Application.ScreenUpdating = true;
        Globals.Ribbons.Ribbon.SaveSettings();
      }
    }

    

    /// <summary>
    /// Suggests the table name as the file name; cancelling returns before any ERP object is
    /// created.
    /// </summary>
    public void SaveFile() {
      saveFileDialog.FileName = Globals.Ribbons.Ribbon.comboBoxTable.Text.Split(new string[] { " (" }, StringSplitOptions.None)[0].Trim();
      if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

      ERP erp = Globals.Ribbons.Ribbon.CreateERP();
      if (erp == null) return;

      string filename = saveFileDialog.FileName;
      string tablename = Globals.Ribbons.Ribbon.comboBoxTable.Text.Split(new string[] { " (" }, StringSplitOptions.None)[0].Trim();

      erp.RowCount = (int)numericUpDownRowCount.Value;
      erp.RowSkips = (int)numericUpDownRowSkip.Value;

      ProgressForm.Start();
      StreamWriter sw = null;
      try {
        string fields=getFieldString();

        List<ERP.Field> myfields = erp.Open(tablename, (string.IsNullOrEmpty(fields) ? null : fields), textBoxFilter.Text);

        // Overwrites any existing file and uses the system default encoding.
        sw = new StreamWriter(filename, false, Encoding.Default);

        int i = 0;
        foreach (ERP.Field fld in myfields) {
          i++;
          // Each name is quoted, with inner double quotes turned into single quotes, and there is
          // no separator after the last name: three fields give "A";"B";"C".
          sw.Write("\"" + fld.Fieldname.Replace('"', '\'') + "\"" + (i != myfields.Count ? ";" : ""));
        }
        sw.WriteLine();
        int z = 0;
        foreach (object[] erpRow in erp.Rows()) {
          for (i = 0; i < erpRow.GetLength(0); i++) {
            // Whether a separator follows a value depends on the header's field count, not on the
            // row length.
            sw.Write("\"" + erpRow[i].ToString().Replace('"', '\'') + "\"" + (i + 1 != myfields.Count ? ";" : ""));
          }
          sw.WriteLine();
          if (ProgressForm.Continue(++z)) break;
        }

      }
      catch (Exception ex) {
        MessageBox.Show(ex.Message, "ERP Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally {
        erp.Close();
        ProgressForm.Stop();
        if (sw != null) sw.Close();
        Globals.Ribbons.Ribbon.SaveSettings();
      }
    } 

    /// <summary>
    /// Joins the names of the checked columns with commas, only when some column is unchecked;
    /// checking A and C of A, B, C gives "A,C".
    /// </summary>
    private string getFieldString() {
      string fields = "";
      if (checkedListBoxColumns.CheckedItems.Count < checkedListBoxColumns.Items.Count) {
        for (int i = 0; i < checkedListBoxColumns.CheckedItems.Count; i++) {
          string name = checkedListBoxColumns.CheckedItems[i].ToString().Split(new string[] { " (" }, StringSplitOptions.None)[0].Trim();
          fields += name + ",";
        }
      }
      // Drops the trailing comma left by the loop.
      if (!string.IsNullOrEmpty(fields)) fields = fields.Remove((fields.Length - 1), 1);
      return fields;
    }

    private void pictureBoxSelectAll_Click(object sender, EventArgs e) {
      for (int i = 0; i < checkedListBoxColumns.Items.Count; i++)
        this.checkedListBoxColumns.SetItemChecked(i, true);
    }

    private void pictureBoxDeselectAll_Click(object sender, EventArgs e) {
      for (int i = 0; i < checkedListBoxColumns.Items.Count; i++)
        this.checkedListBoxColumns.SetItemChecked(i, false);
    }
  }
}
