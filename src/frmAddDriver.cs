/*
 * A small form that inserts one DRIVER row from three text boxes. Each driver gets a fresh GUID
 * string as DriverSyncID.
 */
using System;
using System.Windows.Forms;

namespace ObsaRex {
	public class frmAddDriver : System.Windows.Forms.Form {
		private System.Windows.Forms.Label lblDriverID;
		private System.Windows.Forms.Label lblFirstName;
		private System.Windows.Forms.Label lblLastName;
		internal System.Windows.Forms.TextBox txtDriverID;
		internal System.Windows.Forms.TextBox txtFirstName;
		internal System.Windows.Forms.TextBox txtLastName;
		internal System.Windows.Forms.Button btnSaveAndClose;

		public frmAddDriver() : base() {
			InitializeComponent();
		}

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent() {
			this.lblDriverID = new System.Windows.Forms.Label();
			this.lblFirstName = new System.Windows.Forms.Label();
			this.lblLastName = new System.Windows.Forms.Label();
			this.txtDriverID = new System.Windows.Forms.TextBox();
			this.txtFirstName = new System.Windows.Forms.TextBox();
			this.txtLastName = new System.Windows.Forms.TextBox();
			this.btnSaveAndClose = new System.Windows.Forms.Button();
			mainwindow.AddField(this, this.lblDriverID, "Driver ID", this.txtDriverID, "txtDriverID", 8);
			mainwindow.AddField(this, this.lblFirstName, "First name", this.txtFirstName, "txtFirstName", 34);
			mainwindow.AddField(this, this.lblLastName, "Last name", this.txtLastName, "txtLastName", 60);
			this.btnSaveAndClose.SetBounds(112, 90, 110, 24);
			this.btnSaveAndClose.Text = "Save and Close";
			this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
			this.Controls.Add(this.btnSaveAndClose);
			this.ClientSize = new System.Drawing.Size(344, 124);
			this.Text = "Add Driver";
		}

		private void btnSaveAndClose_Click(object sender, EventArgs e) {
			try {
				mainwindow.ExecuteSQL("insert into DRIVER (DriverID, FirstName, LastName, DriverSyncID) values (?, ?, ?, ?)",
					txtDriverID.Text, txtFirstName.Text, txtLastName.Text, Guid.NewGuid().ToString());
				// Close runs only when the insert did not throw, so a failed insert leaves the
				// form open with its text after ShowCatch reports the error.
				this.Close();
			} catch (Exception ex) {
				mainwindow.ShowCatch("frmAddDriver btnSaveAndClose_Click", ex);
			}
		}
	}
}
