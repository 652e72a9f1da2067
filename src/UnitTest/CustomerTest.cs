/*
 * Opens the ini-file connection around each test and checks that BeginOperations leaves at least
 * one row in the first table of the static customer-list DataSet.
 */
using NUnit.Core;
using NUnit.Framework;
using System.Data.Odbc;

namespace ObsaRex.UnitTest {
    [TestFixture]
    public class CustomerTest {

        private string constring;
        private mainwindow mw;
        private OdbcConnection OdbcConnection1;

        public CustomerTest() {
            this.mw = new mainwindow();
            this.OdbcConnection1 = new OdbcConnection();
        }

        [SetUp]
        public void Init() {
            constring = mw.LoadConnStringFromIni();
            this.OdbcConnection1.ConnectionString = constring;
            this.OdbcConnection1.ConnectionTimeout = 1;
            this.OdbcConnection1.Open();
        }

        [TearDown]
        public void Cleanup() {
            this.OdbcConnection1.Close();
        }

        [Test]
        public void TestGetCustomerList() {
            mw.BeginOperations();
            // The DataSet is static on mainwindow, so this reads whatever BeginOperations last
            // loaded into it; a DataSet with no tables makes Tables[0] throw.
            Assert.IsTrue((mainwindow.dstGetCustomerList.Tables[0].Rows.Count > 0));
        }

    }
}
