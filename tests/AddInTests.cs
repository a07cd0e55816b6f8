/*
 * Tests drive the add-in through its own controls: the constructor builds a ThisAddIn on a fresh
 * Excel application, hosts its task pane and ribbon in a shown Form, and fills the connection
 * fields and table name. Each test then clicks buttons by control name and checks the worksheet, a
 * written CSV file or the caption of a dialog. Clicks that open modal dialogs go through
 * Answering, which answers them from a timer while the click blocks. xUnit builds a new instance
 * for each test, so every test starts with its own Excel application and window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using garleTor;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace tests
{
    // Drives the ribbon and the task pane as a user does, shown in a window as the host shows them.
    public class AddInTests : IDisposable
    {
        private readonly Excel.Application excel = new Excel.Application();
        private readonly ThisAddIn addIn;
        private readonly Form window = new Form();

        public AddInTests()
        {
            addIn = new ThisAddIn(excel);
            // The controls must be in the window before Find can reach them, since Find only
            // searches the window's control tree.
            window.Controls.Add(addIn.TaskPane);
            window.Controls.Add(addIn.Ribbon);
            // These values are the defaults the tests rely on; a test changes only the field it is
            // about.
            window.Show();
            Find("textBoxServer").Text = "localhost";
            Find("textBoxSystemNumber").Text = "00";
            Find("textBoxClient").Text = "100";
            Find("textBoxUser").Text = "DEMO";
            Find("textBoxPassword").Text = "geheim";
            Find("comboBoxTable").Text = "T001 (Buchungskreise)";
        }

        public void Dispose()
        {
            window.Dispose();
        }

        private Control Find(string name)
        {
            // The search is recursive, so nested controls are found; an unknown name gives an
            // empty array and the index throws.
            return window.Controls.Find(name, true)[0];
        }

        private void Click(string name)
        {
            ((Button)Find(name)).PerformClick();
        }

        // Runs the action and answers each modal dialog it shows; returns the last dialog's caption.
        private static string Answering(Action action, Action<Form> answer)
        {
            // Stays null when no dialog appears, and Answering then returns null.
            string caption = null;
            // A Windows Forms timer ticks through the message loop, so it keeps ticking inside the
            // modal loop that the blocking action runs.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                // Skipping a caption already answered keeps a dialog that is still closing from
                // being answered twice.
                if (dialog == null || dialog.Text == caption) return;
                caption = dialog.Text;
                answer(dialog);
            };
            timer.Start();
            action();
            // The timer is disposed only after the action returns, that is, after every modal
            // dialog has closed.
            timer.Dispose();
            return caption;
        }

        // Enters the file name in the save dialog and saves.
        private static void SaveAs(Form dialog, string file)
        {
            // Single throws unless the dialog has exactly one editable combo box, so the file name
            // cannot go to the wrong field.
            dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
            dialog.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
        }

        private static string Row(Excel.Worksheet sheet, int row, int columns)
        {
            // An empty cell joins as an empty string, so asking for one column more than the data
            // checks that the cell after the last column is empty: six columns over five fields
            // give "BUKRS|BUTXT|ORT01|LAND1|WAERS|".
            return string.Join("|", Enumerable.Range(1, columns).Select(c => sheet.Cells[row, c].Value));
        }

        [Fact]
        public void LoadsTheTableIntoANewSheetNamedAfterIt()
        {
            Click("buttonExcel");
            // The new sheet is named after the table only, although the combo box text carries a
            // description after the name.
            Excel.Worksheet sheet = excel.ActiveWorkbook.Worksheets.Single(s => s.Name == "T001");
            Assert.Equal("BUKRS|BUTXT|ORT01|LAND1|WAERS|", Row(sheet, 1, 6));
            Assert.Equal("1000|Musterfirma AG|Frankfurt|DE|EUR|", Row(sheet, 2, 6));
            Assert.Equal("5000|Exemple SARL|Paris|FR|EUR|", Row(sheet, 6, 6));
            // Five data rows lie in rows 2 to 6, so row 7 must be empty.
            Assert.Null(sheet.Cells[7, 1].Value);
            // The import must leave screen updating on when it finishes.
            Assert.True(excel.ScreenUpdating);
        }

        [Fact]
        public void LoadsTheCheckedColumnsWithRowCountSkipAndFilterIntoTheActiveSheet()
        {
            Find("comboBoxTable").Text = "T001";
            ((CheckBox)Find("checkBoxAddSheet")).Checked = false;
            ((ComboBox)Find("comboBoxTable")).DroppedDown = true;
            ((ComboBox)Find("comboBoxTable")).SelectedIndex = 1;
            CheckedListBox columns = (CheckedListBox)Find("checkedListBoxColumns");
            // Checked items show name, type and length, and all five fields start out checked.
            Assert.Equal("BUKRS (C 4)|BUTXT (C 25)|ORT01 (C 25)|LAND1 (C 3)|WAERS (C 5)", string.Join("|", columns.CheckedItems.Cast<object>()));
            Assert.StartsWith("BUKRS       C  4", Find("textBoxInfo").Text);
            // Unchecking BUTXT and ORT01 leaves BUKRS, LAND1 and WAERS.
            columns.SetItemChecked(1, false);
            columns.SetItemChecked(2, false);
            ((NumericUpDown)Find("numericUpDownRowCount")).Value = 1;
            ((NumericUpDown)Find("numericUpDownRowSkip")).Value = 1;
            // With one row skipped and one row taken, the first row matching the filter is passed
            // over and only the second is written.
            Find("textBoxFilter").Text = "LAND1 = 'DE' OR WAERS = 'USD'";
            ((TabControl)Find("tabControl")).SelectedIndex = 1;
            Click("buttonExcelNext");
            Excel.Worksheet sheet = excel.ActiveSheet;
            // With checkBoxAddSheet cleared, the rows go into the existing active sheet instead of
            // a new one.
            Assert.Equal("Tabelle1", sheet.Name);
            Assert.Equal("BUKRS|LAND1|WAERS|", Row(sheet, 1, 4));
            Assert.Equal("2000|DE|EUR|", Row(sheet, 2, 4));
            Assert.Null(sheet.Cells[3, 1].Value);
        }

        [Fact]
        public void AnUnknownTableLeavesItsErrorInA2()
        {
            Find("comboBoxTable").Text = "ZZZZ";
            Click("buttonExcel");
            Assert.Equal("TABLE_NOT_AVAILABLE", excel.ActiveWorkbook.Worksheets.Single(s => s.Name == "ZZZZ").Cells[2, 1].Value);
        }

        [Fact]
        public void SavesTheTableAsCsv()
        {
            // A GUID in the name keeps runs from sharing a file.
            string file = Path.Combine(Path.GetTempPath(), "T001-" + Guid.NewGuid() + ".csv");
            Answering(() => Click("buttonSaveAs"), dialog => SaveAs(dialog, file));
            string[] lines = File.ReadAllLines(file);
            // The file is deleted before the asserts so that a failing assert does not leave it
            // behind.
            File.Delete(file);
            // Six lines are the header and five data rows.
            Assert.Equal(6, lines.Length);
            Assert.Equal("\"BUKRS\";\"BUTXT\";\"ORT01\";\"LAND1\";\"WAERS\"", lines[0]);
            // Each value is quoted and separated by a semicolon, while single quotes inside a
            // value are written as they are.
            Assert.Equal("\"2000\";\"Muster 'Nord' GmbH\";\"Hamburg\";\"DE\";\"EUR\"", lines[2]);
        }

        [Fact]
        public void AFailedSaveShowsItsErrorAndLeavesTheActiveSheet()
        {
            Excel.Worksheet sheet = excel.ActiveSheet;
            // A marker in A2 shows whether the failed save wrote into the active sheet.
            sheet.Cells[2, 1].Value = "1000";
            Find("comboBoxTable").Text = "ZZZZ";
            string file = Path.Combine(Path.GetTempPath(), "ZZZZ-" + Guid.NewGuid() + ".csv");
            // The error dialog must be the last one shown, and it is closed; any other dialog is
            // taken as the save dialog and gets the file name.
            Assert.Equal("ERP Fehler", Answering(() => Click("buttonSaveAs"), dialog =>
            {
                if (dialog.Text == "ERP Fehler") dialog.Close();
                else SaveAs(dialog, file);
            }));
            Assert.Equal("1000", sheet.Cells[2, 1].Value);
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void AnEmptyServerFieldImportsNothing()
        {
            Find("textBoxServer").Text = "";
            Assert.Equal("ERP Verbindung", Answering(() => Click("buttonExcel"), dialog => dialog.Close()));
            // The workbook still holds only its first sheet, so no sheet was added.
            Assert.Equal("Tabelle1", excel.ActiveWorkbook.Worksheets.Single().Name);
        }

        [Fact]
        public void TestsTheConnection()
        {
            // A good logon shows a dialog captioned differently from the one a wrong password
            // shows.
            Assert.Equal("ERP Verbindung", Answering(() => Click("buttonTestConnection"), dialog => dialog.Close()));
            Find("textBoxPassword").Text = "falsch";
            Assert.Equal("ERP Fehler", Answering(() => Click("buttonTestConnection"), dialog => dialog.Close()));
        }
    }
}
