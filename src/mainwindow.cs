/*
 * Runs a pickup-dispatch window over an ODBC database. At load it reads the connection string from
 * an ini file, fills the customer list and today's routes and pickups, then polls every few
 * seconds so that pickups added elsewhere appear. Menu handlers start and end the day, add routes,
 * pickups and customers, and open route editors on the same shared adapters and datasets. All SQL
 * goes through NewCommand, which binds values to ? markers by position on the one static
 * connection.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace ObsaRex {
	public partial class mainwindow {

		private void mainwindow_Load(object sender, EventArgs e) {
			// BeginOperations runs before the timer starts, so intPickupCount holds a real count
			// before the first poll compares against it.
			BeginOperations();
			// 5000 ms, so the pickup count is checked every five seconds.
			aTimer = new System.Timers.Timer(5000);
			// SynchronizingObject makes Elapsed run on the form's UI thread, so CheckPickups can
			// write to controls directly.
			aTimer.SynchronizingObject = this;
			aTimer.Elapsed += new System.Timers.ElapsedEventHandler(aTimer_Elapsed);
			aTimer.Start();
		}

		private void aTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
			CheckPickups();
		}

		private void mainwindow_Enter(object sender, EventArgs e) {
			// Focus and validation also lead here, but they trigger a check only while
			// AllowRefresh is set.
			if (AllowRefresh) {
				CheckPickups();
			}
		}

		private void mainwindow_GotFocus(object sender, EventArgs e) {
			mainwindow_Enter(sender, e);
		}

		private void mainwindow_Validated(object sender, EventArgs e) {
			mainwindow_Enter(sender, e);
		}

		private void mainwindow_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			// Stopping the timer here keeps Elapsed from firing on a form that is closing.
			if (aTimer != null) {
				aTimer.Stop();
			}
		}

		private void mainwindow_Closed(object sender, EventArgs e) {
			// Application.Exit ends the message loop, so closing this window ends the program.
			Application.Exit();
		}

		private void mnuExit_Click(object sender, EventArgs e) {
			this.Close();
		}

		// Returns the ODBC connection string that ObsaRex.ini, beside the program, holds.
		public string LoadConnStringFromIni() {
			strPath = AppDomain.CurrentDomain.BaseDirectory;
			strPathToIniFile = System.IO.Path.Combine(strPath, "ObsaRex.ini");
			// Only the first line starting exactly with the prefix counts; matching is
			// case-sensitive, and a leading space stops a match. For "ConnectionString=abc" the
			// result is "abc". A missing file makes ReadAllLines throw, and BeginOperations
			// catches it.
			foreach (string strLine in System.IO.File.ReadAllLines(strPathToIniFile)) {
				if (strLine.StartsWith("ConnectionString=")) {
					return strLine.Substring("ConnectionString=".Length);
				}
			}
			// With no matching line, the connection gets an empty string and opening it fails.
			return "";
		}

		// The static adapters' commands use the static connection, whatever its string; they are made once.
		static mainwindow() {
			dadGetCustomerList.SelectCommand = NewCommand("select * from CUSTOMER order by CustomerName");
			dadDefaultRoutes.SelectCommand = NewCommand("select RouteID, RouteName, DriverID from DEFAULTROUTES order by RouteID");
			// The builder derives insert, update and delete commands for DEFAULTROUTES from the
			// select, so the object need not be kept.
			new OdbcCommandBuilder(dadDefaultRoutes);
			dadCurrentDayRoutesDisplay.SelectCommand = NewCommand("select RouteID, RouteName, DriverID, RoutesDate from CURRENTDAYROUTES order by RouteID");
			// The ? markers bind by position, so the column names must come in marker order, with
			// the key last.
			dadCurrentDayRoutesDisplay.UpdateCommand = NewUpdateCommand("update CURRENTDAYROUTES set DriverID = ? where RouteID = ?", "DriverID", "RouteID");
			dadCurrentDayPickupsDisplay.SelectCommand = NewCommand("select p.CDPID, p.CustomerID, c.CustomerName, c.City, p.RouteID, p.CDPDispatched from CURRENTDAYPICKUPS p left join CUSTOMER c on c.CustomerID = p.CustomerID order by p.RouteID, p.CDPID");
			dadCurrentDayPickupsDisplay.UpdateCommand = NewUpdateCommand("update CURRENTDAYPICKUPS set RouteID = ?, CDPDispatched = ? where CDPID = ?", "RouteID", "CDPDispatched", "CDPID");
		}

		public void BeginOperations() {
			try {
				strLocalConnection = LoadConnStringFromIni();
				cnnLocalConnection.ConnectionString = strLocalConnection;
				GetCustomerList();
				RefreshDay();
				// blnConnected is set only when the string, the customer list and the day all
				// loaded without error.
				blnConnected = true;
			} catch (Exception ex) {
				ShowCatch("mainwindow BeginOperations", ex);
			}
		}

		public void GetCustomerList() {
			// Without Clear, Fill would add rows to those already in the dataset.
			dstGetCustomerList.Clear();
			dadGetCustomerList.Fill(dstGetCustomerList, "CUSTOMER");
			_lstCustomers.Items.Clear();
			foreach (DataRow drCustomer in dstGetCustomerList.Tables[0].Rows) {
				// Each entry reads as ID, two spaces, then name.
				_lstCustomers.Items.Add(drCustomer["CustomerID"] + "  " + drCustomer["CustomerName"]);
			}
		}

		// Reads today's routes and pickups again and shows the day and the counts.
		public void RefreshDay() {
			dstCurrentDayRoutesDisplay.Clear();
			// Routes are read first, because GetCurrentDayPickups uses intRouteCount and the first
			// route row's date.
			intRouteCount = dadCurrentDayRoutesDisplay.Fill(dstCurrentDayRoutesDisplay, "CURRENTDAYROUTES");
			GetCurrentDayPickups();
		}

		// Reads today's pickups again, then sets the day's state and shows it with the counts in the status bar.
		public void GetCurrentDayPickups() {
			dstCurrentDayPickupsDisplay.Clear();
			intPickupCount = dadCurrentDayPickupsDisplay.Fill(dstCurrentDayPickupsDisplay, "CURRENTDAYPICKUPS");
			// The day counts as started when either table has rows; for example, 3 routes and 0
			// pickups gives "Day of ... Routes: 3 Pickups: 0".
			blnDayStarted = (intRouteCount + intPickupCount) > 0;
			dteRoutesDate = DateTime.Today;
			if (intRouteCount > 0) {
				// Every route copied at start of day carries the same RoutesDate, so the first row
				// gives the day's date.
				dteRoutesDate = (DateTime)dstCurrentDayRoutesDisplay.Tables[0].Rows[0]["RoutesDate"];
			}
			_sbarMain.Text = (blnDayStarted ? "Day of " + dteRoutesDate.ToShortDateString() : "Day not started") + "    Routes: " + intRouteCount + "    Pickups: " + intPickupCount;
		}

		public int GetCurrentDayPickupsCount() {
			// GetTable's adapter opens and closes the connection itself.
			return Convert.ToInt32(GetTable("select count(*) from CURRENTDAYPICKUPS").Rows[0][0]);
		}

		public int GetCurrentDayRoutesCount() {
			return Convert.ToInt32(GetTable("select count(*) from CURRENTDAYROUTES").Rows[0][0]);
		}

		// Reads the pickups again when another copy of the program has changed their number.
		public void CheckPickups() {
			try {
				// Only a change in the row count triggers a reload. Errors go to the status bar,
				// so a failing poll only rewrites its text.
				if (GetCurrentDayPickupsCount() != intPickupCount) {
					GetCurrentDayPickups();
				}
			} catch (Exception ex) {
				_sbarMain.Text = "CATCH@ mainwindow CheckPickups " + ex.Message;
			}
		}

		private void mnuStartOfDay_Click(object sender, EventArgs e) {
			try {
				// The state is read again from the database first, so a day started from another
				// copy is also detected.
				RefreshDay();
				if (blnDayStarted) {
					_sbarMain.Text = "The day of " + dteRoutesDate.ToShortDateString() + " is already started; nothing was changed.";
					return;
				}
				ExecuteSQL("insert into CURRENTDAYROUTES (RouteID, RouteName, DriverID, RoutesDate) select RouteID, RouteName, DriverID, ? from DEFAULTROUTES", DateTime.Today);
				// Today's pickups are copied from the standing PICKUPS list, keeping each one's
				// route.
				ExecuteSQL("insert into CURRENTDAYPICKUPS (CustomerID, RouteID) select CustomerID, RouteID from PICKUPS");
				RefreshDay();
			} catch (Exception ex) {
				ShowCatch("mainwindow mnuStartOfDay_Click", ex);
			}
		}

		private void mnuEndOfDay_Click(object sender, EventArgs e) {
			try {
				RefreshDay();
				if (!blnDayStarted) {
					_sbarMain.Text = "No day is started; nothing was changed.";
					return;
				}
				// Both archives are written before anything is deleted; deleting first would leave
				// nothing to archive. The stored day date, not today's date, goes into the
				// archive.
				ExecuteSQL("insert into ROUTEARCHIVE (RouteID, RouteName, DriverID, RoutesDate) select RouteID, RouteName, DriverID, ? from CURRENTDAYROUTES", dteRoutesDate);
				ExecuteSQL("insert into PICKUPARCHIVE (CDPID, CustomerID, RouteID, CDPDispatched, RoutesDate) select CDPID, CustomerID, RouteID, CDPDispatched, ? from CURRENTDAYPICKUPS", dteRoutesDate);
				ExecuteSQL("delete from CURRENTDAYROUTES");
				ExecuteSQL("delete from CURRENTDAYPICKUPS");
				RefreshDay();
			} catch (Exception ex) {
				ShowCatch("mainwindow mnuEndOfDay_Click", ex);
			}
		}

		private void mnuAddRoute_Click(object sender, EventArgs e) {
			// InputBox returns an empty string on Cancel, so an empty ID skips the name prompt.
			string strRouteID = Interaction.InputBox("Route ID:", "Add Route", "");
			if (strRouteID != "") {
				AddRoute(strRouteID, Interaction.InputBox("Route name:", "Add Route", ""));
			}
		}

		// Adds a route to today's routes; an empty ID or name (Cancel) adds nothing.
		public void AddRoute(string strRouteID, string strRouteName) {
			if (strRouteID == "" || strRouteName == "") {
				return;
			}
			try {
				// DriverID is left out, and the route takes the date of the loaded day.
				ExecuteSQL("insert into CURRENTDAYROUTES (RouteID, RouteName, RoutesDate) values (?, ?, ?)", strRouteID, strRouteName, dteRoutesDate);
				RefreshDay();
			} catch (Exception ex) {
				ShowCatch("mainwindow AddRoute", ex);
			}
		}

		private void mnuDefaultRoutes_Click(object sender, EventArgs e) {
			try {
				dstDefaultRoutes.Clear();
				dadDefaultRoutes.Fill(dstDefaultRoutes, "DEFAULTROUTES");
				// The window gets the same adapter and dataset the main window holds, not copies.
				new frmRoutes("Default Routes", true, new OdbcDataAdapter[] { dadDefaultRoutes }, new DataSet[] { dstDefaultRoutes }).Show(this);
			} catch (Exception ex) {
				ShowCatch("mainwindow mnuDefaultRoutes_Click", ex);
			}
		}

		private void mnuEditRoutes_Click(object sender, EventArgs e) {
			// These adapters carry the update commands built in the static constructor, and the
			// datasets are the ones RefreshDay refills.
			new frmRoutes("Edit Routes", false, new OdbcDataAdapter[] { dadCurrentDayRoutesDisplay, dadCurrentDayPickupsDisplay }, new DataSet[] { dstCurrentDayRoutesDisplay, dstCurrentDayPickupsDisplay }).Show(this);
		}

		private void mnuAddDriver_Click(object sender, EventArgs e) {
			new frmAddDriver().Show();
		}

		private void mnuDeleteDrivers_Click(object sender, EventArgs e) {
			new frmDeleteDrivers().Show();
		}

		private void mnuAddOneTimePickup_Click(object sender, EventArgs e) {
			txtCustomerID.Text = "";
			_pnlAddPickup.Visible = true;
			// Pressing Enter in this box calls AddPickup with its text.
			txtCustomerID.Focus();
		}

		private void txtCustomerID_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Enter) {
				AddPickup(txtCustomerID.Text);
			}
		}

		// Shows the customer and adds a pickup for it on its default route to today's pickups.
		public void AddPickup(string strCustomerID) {
			try {
				// If the ID matches no row, the method stops and adds no pickup.
				DataTable dtbCustomer = GetTable("select CustomerName, City, Comment, DefaultRouteID from CUSTOMER where CustomerID = ?", strCustomerID);
				if (dtbCustomer.Rows.Count == 0) {
					_sbarMain.Text = "Customer " + strCustomerID + " was not found; no pickup was added.";
					return;
				}
				lblCustomerName.Text = dtbCustomer.Rows[0]["CustomerName"].ToString();
				_lblCustomerCity.Text = dtbCustomer.Rows[0]["City"].ToString();
				txtComment.Text = dtbCustomer.Rows[0]["Comment"].ToString();
				blnCommentTextChanged = false;
				// The pickup goes on the customer's DefaultRouteID, whatever that column holds.
				ExecuteSQL("insert into CURRENTDAYPICKUPS (CustomerID, RouteID) values (?, ?)", strCustomerID, dtbCustomer.Rows[0]["DefaultRouteID"]);
				// Refilling updates intPickupCount, so the next CheckPickups sees no change for
				// this insert.
				GetCurrentDayPickups();
			} catch (Exception ex) {
				ShowCatch("mainwindow AddPickup", ex);
			}
		}

		private void txtComment_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Enter) {
				SaveComment(txtComment.Text);
			} else {
				// Any key other than Enter marks the comment as edited; a save clears the mark.
				blnCommentTextChanged = true;
			}
		}

		// Stores the comment of the customer in txtCustomerID.
		public void SaveComment(string strComment) {
			try {
				// The customer is whatever ID txtCustomerID holds now. An ID matching no row
				// updates nothing and raises no error.
				ExecuteSQL("update CUSTOMER set Comment = ? where CustomerID = ?", strComment, txtCustomerID.Text);
				blnCommentTextChanged = false;
			} catch (Exception ex) {
				ShowCatch("mainwindow SaveComment", ex);
			}
		}

		private void mnuAddNewCustomer_Click(object sender, EventArgs e) {
			// Only text boxes placed directly in the panel are cleared.
			foreach (Control ctlField in _pnlCustomerDetails.Controls) {
				if (ctlField is TextBox) {
					ctlField.Text = "";
				}
			}
			_pnlCustomerDetails.Visible = true;
		}

		private void btnSaveCustomerInfo_Click(object sender, EventArgs e) {
			try {
				// The twelve values bind to the markers in column-list order, all as text.
				ExecuteSQL("insert into CUSTOMER (CustomerID, CustomerName, Address1, Address2, City, State, Zip, Phone, Contact, ClosingTime, DefaultRouteID, DefaultDriverID) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
					_txtCustID.Text, _txtCustName.Text, _txtAddress1.Text, _txtAddress2.Text, _txtCity.Text, _txtState.Text, _txtZip.Text,
					_txtPhone.Text, _txtContact.Text, _txtClosingTime.Text, _txtDefaultRouteID.Text, _txtDefaultDriverID.Text);
				GetCustomerList();
				// The panel stays open when the insert fails, so the entries can be corrected.
				_pnlCustomerDetails.Visible = false;
			} catch (Exception ex) {
				ShowCatch("mainwindow btnSaveCustomerInfo_Click", ex);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e) {
			_pnlCustomerDetails.Visible = false;
		}

		internal static void ShowCatch(string strWhere, Exception ex) {
			MessageBox.Show("CATCH@ " + strWhere + Constants.vbCrLf + ex.Message);
		}

		// A command on the local connection whose ? markers take the values in their order.
		private static OdbcCommand NewCommand(string strSQL, params object[] objValues) {
			OdbcCommand cmdSQL = new OdbcCommand(strSQL, cnnLocalConnection);
			foreach (object objValue in objValues) {
				// Names run @p0, @p1 and so on; ODBC binds by position, so the names only keep the
				// parameters apart.
				cmdSQL.Parameters.AddWithValue("@p" + cmdSQL.Parameters.Count, objValue);
			}
			return cmdSQL;
		}

		// An adapter's update command: the ? markers take the named columns, the last one (the key) its original value.
		private static OdbcCommand NewUpdateCommand(string strSQL, params string[] strColumns) {
			OdbcCommand cmdUpdate = NewCommand(strSQL);
			foreach (string strColumn in strColumns) {
				OdbcParameter prmColumn = cmdUpdate.Parameters.Add(new OdbcParameter());
				prmColumn.ParameterName = "@" + strColumn;
				prmColumn.SourceColumn = strColumn;
			}
			// For example, with DriverID and RouteID, DriverID takes the current value and RouteID
			// its original value, so a row still matches after its key is edited. At least one
			// column is required.
			cmdUpdate.Parameters[strColumns.Length - 1].SourceVersion = DataRowVersion.Original;
			return cmdUpdate;
		}

		public static int ExecuteSQL(string strSQL, params object[] objValues) {
			cnnLocalConnection.Open();
			try {
				// The finally block closes the connection even when the command throws. The result
				// is the number of rows affected.
				return NewCommand(strSQL, objValues).ExecuteNonQuery();
			} finally {
				cnnLocalConnection.Close();
			}
		}

		public static DataTable GetTable(string strSQL, params object[] objValues) {
			DataTable dtbResult = new DataTable();
			// Fill opens the closed connection and closes it again afterward.
			new OdbcDataAdapter(NewCommand(strSQL, objValues)).Fill(dtbResult);
			return dtbResult;
		}

		// Lays out a label (where there is one) and its text box as one row of a form or panel.
		internal static void AddField(Control ctlParent, Label lblField, string strText, TextBox txtField, string strName, int intTop) {
			if (lblField != null) {
				lblField.Text = strText;
				// The label sits 3 pixels lower than its box so the text lines up; with intTop 40,
				// the label is at y 43.
				lblField.SetBounds(8, intTop + 3, 100, 20);
				ctlParent.Controls.Add(lblField);
			}
			txtField.Name = strName;
			// The box starts at x 112, just to the right of the 100-wide label that starts at x 8.
			txtField.SetBounds(112, intTop, 220, 20);
			ctlParent.Controls.Add(txtField);
		}
	}
}
