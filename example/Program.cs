// Stand-in for Excel loading the add-in: the host's part and no more. It makes the stand-in Excel
// and the add-in, shows the ribbon above the task pane, and when the window closes prints each
// worksheet's name and cells, row by row.
using System;
using System.Windows.Forms;
using garleTor;

namespace example {
  static class Program {
    [STAThread]
    static void Main() {
      var excel = new Microsoft.Office.Interop.Excel.Application();
      var addIn = new ThisAddIn(excel);
      var window = new Form { Text = "Excel", Width = 920, Height = 520, Font = new System.Drawing.Font("DejaVu Sans", 8F) };
      addIn.TaskPane.Dock = DockStyle.Right;
      addIn.TaskPane.AutoSize = false;
      addIn.Ribbon.Dock = DockStyle.Top;
      window.Controls.Add(addIn.TaskPane);
      window.Controls.Add(addIn.Ribbon);
      Application.Run(window);
      foreach (var sheet in excel.ActiveWorkbook.Worksheets) Console.WriteLine(sheet);
    }
  }
}
