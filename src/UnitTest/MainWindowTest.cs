/*
 * Opens the ini-file connection around each test and checks that BeginOperations fills the static
 * customer list with at least one row.
 */
using NUnit.Core;
using NUnit.Framework;
using System.Data.Odbc;

namespace ObsaRex.UnitTest {
    [TestFixture]
    public class MainWindowTest {

        private string constring;
        private mainwindow mw;
        private OdbcConnection OdbcConnection1;

        public MainWindowTest()
        {
            mw = new mainwindow();
            OdbcConnection1 = new OdbcConnection();
        }

        [SetUp]
        public void Init()
        {

            constring = mw.LoadConnStringFromIni();
            this.OdbcConnection1.ConnectionString = constring;
            this.OdbcConnection1.ConnectionTimeout = 1;
            // Open runs in SetUp, so an unreachable database fails the test here, within the
            // one-second timeout, before the test body runs.
            this.OdbcConnection1.Open();

        }

        [TearDown]
        public void Cleanup()
        {
            this.OdbcConnection1.Close();
        }

        [Test]
        public void TestBeginOperations() {

            //
            // The empty driver list should be filled however many
            // customers or tickets exist in the test db.
            //
            mw.BeginOperations();

            Assert.IsTrue((mainwindow.dstGetCustomerList.Tables[0].Rows.Count > 0));
        }
    }
}
