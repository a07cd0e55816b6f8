using Excel = Microsoft.Office.Interop.Excel;

namespace garleTor {
  public partial class ThisAddIn {
    /// <summary>
    /// The host makes the add-in at startup with its Excel, and shows the ribbon and the task pane.
    /// </summary>
    public ThisAddIn(Excel.Application application) {
      Application = application;
      Globals.ThisAddIn = this;
      Ribbon = new Ribbon();
      TaskPane = new UserControlImport();
    }

    public Excel.Application Application { get; private set; }
    public Ribbon Ribbon { get; private set; }
    public UserControlImport TaskPane { get; private set; }

    public Excel.Worksheet CreateOrGetSheetByName(string name) {
      foreach (Excel.Worksheet sheet in Application.ActiveWorkbook.Worksheets)
        if (sheet.Name == name) return sheet;
      Excel.Worksheet added = Application.ActiveWorkbook.Worksheets.Add();
      added.Name = name;
      return added;
    }
  }
}
