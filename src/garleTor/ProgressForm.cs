using System;
using System.Windows.Forms;

namespace garleTor {
  public partial class ProgressForm : Form {
    private static ProgressForm form;
    private bool cancelled;

    public ProgressForm() { InitializeComponent(); }

    public static void Start() {
      form = new ProgressForm();
      form.Show();
    }

    // Shows how many rows are written so far, and returns true once "Abbrechen" was pressed.
    public static bool Continue(int count) {
      form.labelCount.Text = count + " Datensätze geschrieben";
      Application.DoEvents();
      return form.cancelled;
    }

    public static void Stop() {
      form.Close();
      form = null;
    }

    private void buttonCancel_Click(object sender, EventArgs e) { cancelled = true; }
  }
}
