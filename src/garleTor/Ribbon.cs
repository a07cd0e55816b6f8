/*
 * Holds the ERP connection fields across the top of the window and runs each ERP request on its
 * own connection. The constructor fills the fields from the user settings, and SaveSettings writes
 * them back without the password. Every handler goes through RunERP, which builds the connection
 * with CreateERP, shows any exception in a message box and then closes the connection. Field lists
 * reach the task pane through Globals.ThisAddIn.
 */
using System;
using System.Windows.Forms;
using belveRia.ERP;

namespace garleTor {
  public partial class Ribbon : UserControl {
    public Ribbon() {
      // The password box is not filled here, so each session needs the password typed again before
      // any request.
      InitializeComponent();
      Properties.Settings settings = Properties.Settings.Default;
      textBoxServer.Text = settings.Server;
      textBoxSystemNumber.Text = settings.SystemNumber;
      textBoxClient.Text = settings.Client;
      textBoxUser.Text = settings.User;
      comboBoxTable.Text = settings.Table;
    }

    public ERP CreateERP() {
      int sysNr;
      // Any empty field or a system number that is not an integer shows the message and gives
      // null; for example "00" parses to 0 and passes, while "0a" fails.
      if (textBoxServer.Text == "" || textBoxClient.Text == "" || textBoxUser.Text == "" || textBoxPassword.Text == ""
          || !int.TryParse(textBoxSystemNumber.Text, out sysNr)) {
        MessageBox.Show("Bitte Server, Systemnummer (Zahl), Mandant, Benutzer und Passwort angeben.", "ERP Verbindung");
        return null;
      }
      return new ERP(textBoxServer.Text, sysNr, textBoxUser.Text, textBoxPassword.Text, textBoxClient.Text);
    }

    // The password is not kept.
    public void SaveSettings() {
      Properties.Settings settings = Properties.Settings.Default;
      settings.Server = textBoxServer.Text;
      settings.SystemNumber = textBoxSystemNumber.Text;
      settings.Client = textBoxClient.Text;
      settings.User = textBoxUser.Text;
      settings.Table = comboBoxTable.Text;
      settings.Save();
    }

    private void buttonTestConnection_Click(object sender, EventArgs e) {
      RunERP(erp => {
        erp.Open();
        erp.TestConnection();
        MessageBox.Show("Verbindung erfolgreich.", "ERP Verbindung");
      });
    }

    // Lists the system's tables from its table directory DD02T as "NAME (text)".
    private void comboBoxTable_DropDown(object sender, EventArgs e) {
      RunERP(erp => {
        erp.Open("DD02T", "TABNAME,DDTEXT", null);
        // Open runs before Clear, so a failing request leaves the old list in place, and clearing
        // before the refill keeps repeated drop-downs from doubling the items.
        comboBoxTable.Items.Clear();
        foreach (object[] row in erp.Rows()) comboBoxTable.Items.Add(row[0] + " (" + row[1] + ")");
      });
    }

    private void comboBoxTable_SelectedIndexChanged(object sender, EventArgs e) {
      // SelectedIndex is -1 when nothing in the list is chosen, so there is no item to read.
      if (comboBoxTable.SelectedIndex >= 0) ReadFields(comboBoxTable.SelectedItem.ToString());
    }

    private void comboBoxTable_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Enter) ReadFields(comboBoxTable.Text);
    }

    // Reads the table's fields with a single row and hands them to the task pane.
    private void ReadFields(string table) {
      RunERP(erp => {
        erp.RowCount = 1;
        // Splitting at " (" turns a list entry such as "T001 (text)" into "T001", while a typed
        // name without " (" is kept whole and trimmed.
        Globals.ThisAddIn.TaskPane.SetFields(erp.Open(table.Split(new string[] { " (" }, StringSplitOptions.None)[0].Trim(), null, null));
      });
    }

    // Runs the action on a new connection, shows its error and closes the connection.
    private void RunERP(Action<ERP> action) {
      ERP erp = CreateERP();
      // CreateERP has already shown its message, and returning here keeps the finally block from
      // calling Close on null.
      if (erp == null) return;
      try { action(erp); }
      catch (Exception ex) { MessageBox.Show(ex.Message, "ERP Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error); }
      finally { erp.Close(); }
    }
  }
}
