/*
 * Lists all drivers in a checked list and deletes the checked ones by DriverID, then lists them
 * again. The list entries and the rows of dtbDrivers share one order, which is how a checked index
 * finds its DriverID.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ObsaRex {
	public class frmDeleteDrivers : System.Windows.Forms.Form {
		internal System.Windows.Forms.CheckedListBox clstDrivers;
		internal System.Windows.Forms.Button btnDeleteDrivers;
		private DataTable dtbDrivers;

		public frmDeleteDrivers() : base() {
			Load += new System.EventHandler(frmDeleteDrivers_Load);
			InitializeComponent();
		}

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent() {
			this.clstDrivers = new System.Windows.Forms.CheckedListBox();
			this.btnDeleteDrivers = new System.Windows.Forms.Button();
			this.clstDrivers.SetBounds(8, 8, 260, 240);
			this.clstDrivers.CheckOnClick = true;
			this.btnDeleteDrivers.SetBounds(8, 256, 120, 24);
			this.btnDeleteDrivers.Text = "Delete Drivers";
			this.btnDeleteDrivers.Click += new System.EventHandler(this.btnDeleteDrivers_Click);
			this.Controls.Add(this.clstDrivers);
			this.Controls.Add(this.btnDeleteDrivers);
			this.ClientSize = new System.Drawing.Size(276, 288);
			this.Text = "Delete Drivers";
		}

		private void frmDeleteDrivers_Load(object sender, EventArgs e) {
			ListDrivers();
		}

		// Lists every driver as "LastName, FirstName"; the rows of dtbDrivers stand in the same order.
		private void ListDrivers() {
			try {
				dtbDrivers = mainwindow.GetTable("select DriverID, LastName, FirstName from DRIVER order by LastName, FirstName");
				clstDrivers.Items.Clear();
				foreach (DataRow drDriver in dtbDrivers.Rows) {
					clstDrivers.Items.Add(drDriver["LastName"] + ", " + drDriver["FirstName"]);
				}
			} catch (Exception ex) {
				mainwindow.ShowCatch("frmDeleteDrivers ListDrivers", ex);
			}
		}

		private void btnDeleteDrivers_Click(object sender, EventArgs e) {
			try {
				// Deletes run one at a time; if one throws, the loop stops and earlier deletes
				// stay done.
				foreach (int intIndex in clstDrivers.CheckedIndices) {
					mainwindow.ExecuteSQL("delete from DRIVER where DriverID = ?", dtbDrivers.Rows[intIndex]["DriverID"]);
				}
			} catch (Exception ex) {
				mainwindow.ShowCatch("frmDeleteDrivers btnDeleteDrivers_Click", ex);
			}
			// Outside the try, so the list is rebuilt after a failure too, and the indices match
			// dtbDrivers again.
			ListDrivers();
		}
	}
}
