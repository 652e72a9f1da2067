/*
 * Shows one stacked grid per data set and, on Save, writes each data set's first table back
 * through its adapter. After saving, a mainwindow owner is asked to refresh the day.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;

namespace ObsaRex {
	// A grid for each data set; Save writes the changed rows of each through its adapter.
	public class frmRoutes : System.Windows.Forms.Form {
		internal System.Windows.Forms.Button btnSave;
		private OdbcDataAdapter[] dadGrids;
		private DataSet[] dstGrids;

		/// <summary>
		/// The adapter and data set arrays are parallel: adapter i saves table 0 of data set i, so
		/// dadAdapters needs at least as many entries.
		/// </summary>
		public frmRoutes(string strTitle, bool blnAddAndDelete, OdbcDataAdapter[] dadAdapters, DataSet[] dstDataSets) : base() {
			dadGrids = dadAdapters;
			dstGrids = dstDataSets;
			InitializeComponent(strTitle, blnAddAndDelete);
		}

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent(string strTitle, bool blnAddAndDelete) {
			for (int intGrid = 0; intGrid < dstGrids.Length; intGrid++) {
				DataGridView grdRows = new DataGridView();
				grdRows.SetBounds(8, 8 + 230 * intGrid, 620, 222);
				grdRows.AllowUserToAddRows = blnAddAndDelete;
				grdRows.AllowUserToDeleteRows = blnAddAndDelete;
				grdRows.DataSource = dstGrids[intGrid].Tables[0];
				this.Controls.Add(grdRows);
			}
			this.btnSave = new System.Windows.Forms.Button();
			this.btnSave.SetBounds(8, 8 + 230 * dstGrids.Length, 90, 24);
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.Controls.Add(this.btnSave);
			this.ClientSize = new System.Drawing.Size(636, 40 + 230 * dstGrids.Length);
			this.Text = strTitle;
		}

		private void btnSave_Click(object sender, EventArgs e) {
			try {
				for (int intGrid = 0; intGrid < dstGrids.Length; intGrid++) {
					// Commits the cell being edited, so the adapter's Update sees that value too.
					this.BindingContext[dstGrids[intGrid].Tables[0]].EndCurrentEdit();
					dadGrids[intGrid].Update(dstGrids[intGrid].Tables[0]);
				}
				if (this.Owner is mainwindow) {
					((mainwindow)this.Owner).RefreshDay();
				}
			} catch (Exception ex) {
				mainwindow.ShowCatch("frmRoutes btnSave_Click", ex);
			}
		}
	}
}
