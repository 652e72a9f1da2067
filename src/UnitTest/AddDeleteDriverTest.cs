/*
 * Drives the add-driver and delete-driver forms and checks that the DRIVER row count moves by one.
 * Each test counts rows with GetDriverCount, presses a form button with PerformClick, counts again
 * and removes its own test row with DeleteDriver. TestDeleteDriver first inserts a known row with
 * AddDriverBB so the delete form has an item to tick. Each helper opens its own ODBC connection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using NUnit.Core;
using NUnit.Framework;
using System.Data.Odbc;

namespace ObsaRex.UnitTest {
    [TestFixture]
    public class AddDeleteDriverTest
    {

        private string constring;
        private mainwindow mw;
        private frmAddDriver DriverWindow;
        private frmDeleteDrivers DelDriverWindow;
        private OdbcConnection OdbcConnection1;

        public AddDeleteDriverTest()
        {
            this.mw = new mainwindow();
            this.DriverWindow = new frmAddDriver();
            this.DelDriverWindow = new frmDeleteDrivers();
            this.OdbcConnection1 = new OdbcConnection();
        }

        [SetUp]
        public void Init() {
            this.constring = mw.LoadConnStringFromIni();
            OdbcConnection1.ConnectionString = constring;
            OdbcConnection1.ConnectionTimeout = 1;
            mw.BeginOperations();
        }

        [Test]
        public void TestAddDriver() {
            int initialCount;
            int finalCount;
            string instr1 = "Testy";
            string instr2 = "_Driver";

            DriverWindow.Show();
      
            // The count is taken before the fields are filled, so only the save click can change
            // it: 7 rows before means 8 are expected after.
            initialCount = GetDriverCount();

            DriverWindow.txtDriverID.Text = "AA";
            DriverWindow.txtFirstName.Text = instr1;
            DriverWindow.txtLastName.Text = instr2;

            DriverWindow.btnSaveAndClose.PerformClick();

            finalCount = GetDriverCount();

            // On a mismatch the assert throws, so the DeleteDriver call below is skipped and row
            // AA stays in the table.
            Assert.AreEqual(initialCount + 1, finalCount, "count did not increase by 1");

            DeleteDriver("AA");
        }

        [Test]
        public void TestDeleteDriver() {
            int stringlocn;
            int init;
            int final;


            // BB is inserted before counting, so init includes it: 5 existing rows give init 6 and
            // an expected final of 5.
            AddDriverBB();
            DelDriverWindow.Show();

            init = GetDriverCount();

            DelDriverWindow.clstDrivers.ClearSelected();
            // FindString returns the first item starting with _LNAME, ignoring case, or -1 when
            // none matches, in which case SetItemChecked throws before the delete click.
            stringlocn = DelDriverWindow.clstDrivers.FindString("_LNAME");
            DelDriverWindow.clstDrivers.SetItemChecked(stringlocn, true);
            DelDriverWindow.btnDeleteDrivers.PerformClick();

            final = GetDriverCount();

            // This runs before the assert, so row BB is removed even when the count check fails;
            // when the form already removed it, this deletes nothing.
            DeleteDriver("BB");

            Assert.AreEqual(init - 1, final, "count did not decrease by one");
      }

        /// <summary>
        /// Loads the whole DRIVER table into a DataSet and returns the row count of its first
        /// table; a fill error goes to a message box instead of being thrown.
        /// </summary>
        public int GetDriverCount() {
            OdbcCommand oCMD;
            OdbcConnection oCN = new OdbcConnection();
            oCMD = new OdbcCommand();
            OdbcDataAdapter oDA = new OdbcDataAdapter();
            DataSet oDS = new DataSet();
            int retval;
            string strSQL = "select * from DRIVER";

            oCN.ConnectionString = mainwindow.strLocalConnection;
            oDA.SelectCommand = oCMD;
            oDA.SelectCommand.Connection = oCN;
            oDA.SelectCommand.CommandText = strSQL;
            oDA.SelectCommand.Connection.Open();

            try {
                oDA.Fill(oDS, "DRIVER");

            } catch (Exception ex) {
                MessageBox.Show(("CATCH@ Tests\\AddDeleteDriver GetDriverCount" + Constants.vbCrLf + ex.Message));

            }

            retval = oDS.Tables[0].Rows.Count;

            oCN.Close();

            oCMD = null;
            strSQL = null;
            oDA = null;
            oDS = null;

           return retval;
        }

        /// <summary>
        /// Inserts a fixed row BB with LastName _LNAME, the text TestDeleteDriver searches for in
        /// the delete form's list.
        /// </summary>
        public void AddDriverBB() {
            OdbcCommand oCMD;
            OdbcConnection oCN;

            OdbcDataAdapter oDA = new OdbcDataAdapter();
            oCMD = new OdbcCommand();
            oCN = new OdbcConnection();

            string strSQL = "insert into DRIVER (DriverID, LastName, DriverSyncID) ";
            strSQL = strSQL + " Values( 'BB', ";
            strSQL = strSQL + "'_LNAME', ";
            strSQL = strSQL + "'SyncID001')";

            oCN.ConnectionString = mainwindow.strLocalConnection;
            oDA.InsertCommand = oCMD;
            oDA.InsertCommand.Connection = oCN;
            oDA.InsertCommand.CommandText = strSQL;
            oDA.InsertCommand.Connection.Open();

            try {
                oDA.InsertCommand.ExecuteNonQuery();

            } catch (Exception ex) {
                MessageBox.Show(("CATCH@ Tests\\AddDeleteDriver AddDriverBB" + Constants.vbCrLf + ex.Message));

            }
            oDA.InsertCommand.Connection.Close();

            strSQL = null;
            oDA = null;
        }

        /// <summary>
        /// Deletes the rows whose DriverID equals s, using the ini-file connection string; errors
        /// go to a MsgBox instead of being thrown.
        /// </summary>
        public void DeleteDriver(string s) {
            OdbcCommand oCMD;
            OdbcConnection oCN = new OdbcConnection();
            oCMD = new OdbcCommand();

            string strSQL = "Delete from DRIVER where DriverID = ?";
            oCN.ConnectionString = this.mw.LoadConnStringFromIni();
            OdbcDataAdapter oDA = new OdbcDataAdapter();

            oDA.DeleteCommand = oCMD;
            oDA.DeleteCommand.Connection = oCN;
            oDA.DeleteCommand.CommandText = strSQL;
            // ODBC binds parameters by position to the ? marker, so this name is not matched
            // against the SQL; a null id is sent as an empty string.
            oDA.DeleteCommand.Parameters.AddWithValue("@DriverID", s ?? string.Empty);
            oDA.DeleteCommand.Connection.Open();

            try {
                oDA.DeleteCommand.ExecuteNonQuery();

            } catch (Exception ex) {
                Interaction.MsgBox(("CATCH@ Tests\\AddDeleteDriver DeleteDriverAA" + Constants.vbCrLf + ex.Message), MsgBoxStyle.OkOnly, null);

            }

            oCN.Close();

            oCMD = null;
            strSQL = null;
            oDA = null;
        }
    }
}
