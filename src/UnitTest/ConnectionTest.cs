/*
 * Checks that the connection string read from the ini file can be opened, once and then a hundred
 * times in a row, reusing one connection object that SetUp configures with a one-second timeout.
 */
using NUnit.Core;
using NUnit.Framework;
using System.Data.Odbc;

namespace ObsaRex.UnitTest {
    [TestFixture]
    public class ConnectionTest {

        private string constring;
        private mainwindow mw;
        private OdbcConnection OdbcConnection1;

        public ConnectionTest() {

            mw = new mainwindow();
            OdbcConnection1 = new OdbcConnection();
        }

        [SetUp]
        public void Init() {
            this.constring = mw.LoadConnStringFromIni();
            OdbcConnection1.ConnectionString = constring;
            OdbcConnection1.ConnectionTimeout = 1;
        }

        [Test]
        public void TestConnection() {
          
            // The connection is opened only when closed, since Open on an already open connection
            // throws.
            if (OdbcConnection1.State == System.Data.ConnectionState.Closed) {
                OdbcConnection1.Open();
            }
            Assert.IsTrue(OdbcConnection1.State == System.Data.ConnectionState.Open);
            OdbcConnection1.Close();
        }

        [Test]
        public void TestOneHundredConnections() {

            OdbcConnection1.ConnectionTimeout = 1;
            // Resetting the string is allowed here because the connection is closed, and each loop
            // pass closes it again so the next Open starts from the closed state.
            OdbcConnection1.ConnectionString = mw.LoadConnStringFromIni();

            for (int iLoop = 1; (iLoop <= 100); iLoop++) {

                if (OdbcConnection1.State == System.Data.ConnectionState.Closed) {
                    OdbcConnection1.Open();
                }

                Assert.IsTrue((OdbcConnection1.State == System.Data.ConnectionState.Open), "Open connection Failed");
                OdbcConnection1.Close();
            }
        }
    }
}
