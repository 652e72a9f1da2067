/*
 * NUnit tests drive a mainwindow through menu clicks and its public methods, then check the
 * results by querying the same database through mainwindow.GetTable and ExecuteSQL. Init builds a
 * fresh window and calls BeginOperations before each test. The helpers read one value, count a
 * table's rows, or read the text of a control found by name anywhere in the window. Tests compare
 * counts taken before and after an action, and tests that add rows delete them again so later
 * counts still match.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NUnit.Framework;

namespace ObsaRex.UnitTest {
    /// <summary>
    /// What the main window does, through its menus and public methods, read back from the test database.
    /// Each test leaves a started day behind, as the test data has one.
    /// </summary>
    [TestFixture]
    public class DispatchTest {

        /// <summary>
        /// Init rebuilds this for every test, so no control state carries over, but static fields
        /// of mainwindow such as intPickupCount and aTimer do carry over.
        /// </summary>
        private mainwindow mw;

        [SetUp]
        public void Init() {
            mw = new mainwindow();
            mw.BeginOperations();
        }

        [TearDown]
        public void StartDayAgain() {
            // Clicking Start of Day puts back a started day after the tests that end one. When a
            // day is still started, the click is refused and changes nothing, as
            // TestStartOfDayRefusedWhenStarted checks.
            mw.mnuStartOfDay.PerformClick();
        }

        private static object Scalar(string strSQL, params object[] objValues) {
            // Returns the first column of the first row. A query that returns no rows throws, and
            // a NULL column comes back as DBNull.
            return mainwindow.GetTable(strSQL, objValues).Rows[0][0];
        }

        private static int Count(string strTable) {
            // The table name is pasted into the SQL, so callers pass only fixed names.
            return Convert.ToInt32(Scalar("select count(*) from " + strTable));
        }

        private string Find(string strName) {
            // Searches child controls at every depth and takes the first match; an unknown name
            // throws IndexOutOfRangeException.
            return mw.Controls.Find(strName, true)[0].Text;
        }

        private frmRoutes OpenRoutes(MenuItem mnuRoutes) {
            mnuRoutes.PerformClick();
            // Takes the form opened by the click to be the last entry of Application.OpenForms;
            // the cast throws if some other form came last.
            return (frmRoutes)Application.OpenForms[Application.OpenForms.Count - 1];
        }

        [Test]
        public void TestStartShowsDayAndStartsTimer() {
            // Show raises Load. The asserts then expect the timer to be running, the status bar to
            // show the pickup count, and one list entry per CUSTOMER row.
            mw.Show();
            Assert.IsTrue(mainwindow.aTimer.Enabled);
            StringAssert.Contains("Pickups: " + Count("CURRENTDAYPICKUPS"), Find("sbarMain"));
            Assert.AreEqual(Count("CUSTOMER"), ((ListBox)mw.Controls.Find("lstCustomers", true)[0]).Items.Count);
            mw.mnuExit.PerformClick();
            Assert.IsFalse(mainwindow.aTimer.Enabled, "Exit stops the timer");
            Assert.IsTrue(mw.IsDisposed, "Exit closes the window");
        }

        [Test]
        public void TestCheckPickupsReadsPickupsOfAnotherCopy() {
            int intBefore = mainwindow.intPickupCount;
            // The row is inserted straight into the table, bypassing the window, so only
            // CheckPickups can make the window notice it. The count, the display rows and the
            // status bar must each rise by one, for example from 5 to 6.
            mainwindow.ExecuteSQL("insert into CURRENTDAYPICKUPS (CustomerID, RouteID) values (?, ?)", "C1", "R1");
            mw.CheckPickups();
            Assert.AreEqual(intBefore + 1, mainwindow.intPickupCount);
            Assert.AreEqual(intBefore + 1, mainwindow.dstCurrentDayPickupsDisplay.Tables[0].Rows.Count);
            StringAssert.Contains("Pickups: " + (intBefore + 1), Find("sbarMain"));
        }

        [Test]
        public void TestSaveCommentStoresCommentOfCustomer() {
            // SaveComment is expected to take the customer from txtCustomerID, so the ID is set
            // first.
            mw.txtCustomerID.Text = "C1";
            mw.SaveComment("Gate code 42");
            Assert.AreEqual("Gate code 42", Scalar("select Comment from CUSTOMER where CustomerID = ?", "C1"));
        }

        [Test]
        public void TestStartOfDayCopiesDefaults() {
            // The day is ended first, because a start while a day is started is refused.
            mw.mnuEndOfDay.PerformClick();
            mw.mnuStartOfDay.PerformClick();
            Assert.AreEqual(Count("DEFAULTROUTES"), Count("CURRENTDAYROUTES"));
            Assert.AreEqual(Count("PICKUPS"), Count("CURRENTDAYPICKUPS"));
            // A minimum RoutesDate equal to today means no copied route carries an earlier date.
            // The boxed DateTime compares by value.
            Assert.AreEqual(DateTime.Today, Scalar("select min(RoutesDate) from CURRENTDAYROUTES"));
            Assert.IsTrue(mw.blnDayStarted);
        }

        [Test]
        public void TestStartOfDayRefusedWhenStarted() {
            int intRoutes = Count("CURRENTDAYROUTES");
            int intPickups = Count("CURRENTDAYPICKUPS");
            // A day is already started here, so this click must leave both tables as they were.
            mw.mnuStartOfDay.PerformClick();
            Assert.AreEqual(intRoutes, Count("CURRENTDAYROUTES"));
            Assert.AreEqual(intPickups, Count("CURRENTDAYPICKUPS"));
            StringAssert.Contains("already started", Find("sbarMain"));
        }

        [Test]
        public void TestEndOfDayArchivesAndEmpties() {
            int intRoutes = Count("CURRENTDAYROUTES");
            int intPickups = Count("CURRENTDAYPICKUPS");
            int intArchivedRoutes = Count("ROUTEARCHIVE");
            int intArchivedPickups = Count("PICKUPARCHIVE");
            mw.mnuEndOfDay.PerformClick();
            // Each archive must grow by exactly the rows the current-day table held; for example,
            // 3 archived plus 4 current gives 7.
            Assert.AreEqual(intArchivedRoutes + intRoutes, Count("ROUTEARCHIVE"));
            Assert.AreEqual(intArchivedPickups + intPickups, Count("PICKUPARCHIVE"));
            Assert.AreEqual(0, Count("CURRENTDAYROUTES") + Count("CURRENTDAYPICKUPS"));
            Assert.AreEqual(0, mainwindow.intPickupCount);
        }

        [Test]
        public void TestEndOfDayRefusedWhenNoDay() {
            // The first click ends the day so the second finds no started day. The archive count
            // is taken between the two clicks.
            mw.mnuEndOfDay.PerformClick();
            int intArchivedRoutes = Count("ROUTEARCHIVE");
            mw.mnuEndOfDay.PerformClick();
            Assert.AreEqual(intArchivedRoutes, Count("ROUTEARCHIVE"));
            StringAssert.Contains("No day is started", Find("sbarMain"));
        }

        [Test]
        public void TestAddRoute() {
            int intRoutes = mainwindow.intRouteCount;
            mw.AddRoute("T9", "Test route");
            Assert.AreEqual("Test route", Scalar("select RouteName from CURRENTDAYROUTES where RouteID = ?", "T9"));
            Assert.AreEqual(intRoutes + 1, mainwindow.intRouteCount);
            // Removes the added route so counts in later tests match the test data.
            mainwindow.ExecuteSQL("delete from CURRENTDAYROUTES where RouteID = ?", "T9");
        }

        [Test]
        public void TestAddRouteCancelledAddsNothing() {
            int intRoutes = Count("CURRENTDAYROUTES");
            // An empty ID, or an ID with an empty name, is expected to add nothing.
            mw.AddRoute("", "");
            mw.AddRoute("T9", "");
            Assert.AreEqual(intRoutes, Count("CURRENTDAYROUTES"));
        }

        [Test]
        public void TestAddPickupOnDefaultRoute() {
            int intPickups = Count("CURRENTDAYPICKUPS");
            mw.AddPickup("C1");
            Assert.AreEqual(intPickups + 1, Count("CURRENTDAYPICKUPS"));
            // Ordering by CDPID descending puts the newest row first; C1's pickup is expected on
            // route R1.
            Assert.AreEqual("R1", Scalar("select RouteID from CURRENTDAYPICKUPS order by CDPID desc"));
            Assert.AreEqual("Acme", mw.lblCustomerName.Text);
            Assert.AreEqual(Scalar("select Comment from CUSTOMER where CustomerID = ?", "C1"), mw.txtComment.Text);
            Assert.AreEqual(intPickups + 1, mainwindow.intPickupCount);
        }

        [Test]
        public void TestAddPickupUnknownCustomerAddsNothing() {
            int intPickups = Count("CURRENTDAYPICKUPS");
            mw.AddPickup("NOPE");
            Assert.AreEqual(intPickups, Count("CURRENTDAYPICKUPS"));
            StringAssert.Contains("NOPE", Find("sbarMain"));
        }

        [Test]
        public void TestAddNewCustomer() {
            // The window is shown so the details panel can become visible; the fields are then
            // filled by their control names.
            mw.Show();
            mw.mnuAddNewCustomer.PerformClick();
            mw.Controls.Find("txtCustID", true)[0].Text = "T1";
            mw.Controls.Find("txtCustName", true)[0].Text = "Test Customer";
            mw.Controls.Find("txtCity", true)[0].Text = "Testville";
            ((Button)mw.Controls.Find("btnSaveCustomerInfo", true)[0]).PerformClick();
            Assert.AreEqual("Testville", Scalar("select City from CUSTOMER where CustomerID = ?", "T1"));
            // The cached customer list must hold the new ID after the save, and the panel is
            // expected to be hidden again.
            Assert.AreEqual(1, mainwindow.dstGetCustomerList.Tables[0].Select("CustomerID = 'T1'").Length);
            Assert.IsFalse(mw.Controls.Find("pnlCustomerDetails", true)[0].Visible);
            mainwindow.ExecuteSQL("delete from CUSTOMER where CustomerID = ?", "T1");
        }

        [Test]
        public void TestDefaultRoutesSavesAddedChangedAndDeletedRows() {
            frmRoutes frmDefault = OpenRoutes(mw.mnuDefaultRoutes);
            DataTable dtbRoutes = mainwindow.dstDefaultRoutes.Tables[0];
            // Values follow the table's column order. The new row is Added and row 0 (R1) is
            // Modified, so one Save runs both an insert and an update.
            dtbRoutes.Rows.Add("T8", "Test", "D1");
            dtbRoutes.Rows[0]["RouteName"] = "Renamed";
            frmDefault.btnSave.PerformClick();
            Assert.AreEqual(1, Convert.ToInt32(Scalar("select count(*) from DEFAULTROUTES where RouteID = ?", "T8")));
            Assert.AreEqual("Renamed", Scalar("select RouteName from DEFAULTROUTES where RouteID = ?", "R1"));
            // Delete marks the row Deleted, so the next Save issues a delete. Row 0 is renamed
            // back to North in the same save so the rename does not stay in the database.
            dtbRoutes.Select("RouteID = 'T8'")[0].Delete();
            dtbRoutes.Rows[0]["RouteName"] = "North";
            frmDefault.btnSave.PerformClick();
            Assert.AreEqual(0, Convert.ToInt32(Scalar("select count(*) from DEFAULTROUTES where RouteID = ?", "T8")));
            frmDefault.Close();
        }

        [Test]
        public void TestEditRoutesSavesDriverRouteAndDispatched() {
            frmRoutes frmEdit = OpenRoutes(mw.mnuEditRoutes);
            // Keys are read before the edits so the asserts can find the rows even after the
            // pickup's RouteID changes. The data must hold at least one route and one pickup.
            DataRow drRoute = mainwindow.dstCurrentDayRoutesDisplay.Tables[0].Rows[0];
            DataRow drPickup = mainwindow.dstCurrentDayPickupsDisplay.Tables[0].Rows[0];
            object objRouteID = drRoute["RouteID"];
            object objCDPID = drPickup["CDPID"];
            drRoute["DriverID"] = "D2";
            drPickup["RouteID"] = "R2";
            drPickup["CDPDispatched"] = 1;
            frmEdit.btnSave.PerformClick();
            Assert.AreEqual("D2", Scalar("select DriverID from CURRENTDAYROUTES where RouteID = ?", objRouteID));
            Assert.AreEqual("R2", Scalar("select RouteID from CURRENTDAYPICKUPS where CDPID = ?", objCDPID));
            Assert.AreEqual(1, Convert.ToInt32(Scalar("select CDPDispatched from CURRENTDAYPICKUPS where CDPID = ?", objCDPID)));
            frmEdit.Close();
        }
    }
}
