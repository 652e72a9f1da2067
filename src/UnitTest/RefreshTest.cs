using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using NUnit.Core;
using NUnit.Framework;
using System.Data.Odbc;

// This test attempts to confirm that two running instances communicate changes in 
// one or more data tables.

namespace ObsaRex.UnitTest {
    /// <summary>
    /// Without a TestFixture attribute, only NUnit versions that find fixtures without one will run
    /// this class.
    /// </summary>
    public class RefreshTest {

        private string constring;
        private mainwindow mwa;
        private mainwindow mwb;
        private OdbcConnection OdbcConnection1;

        public RefreshTest() {
            mwa = new mainwindow();
            mwb = new mainwindow();

            OdbcConnection1 = new OdbcConnection();
        }

        [SetUp]
        public void Init() {

            constring = mwa.LoadConnStringFromIni();
            this.OdbcConnection1.ConnectionString = constring;
            this.OdbcConnection1.ConnectionTimeout = 1;
            this.OdbcConnection1.Open();

        }

        [TearDown]
        public void Cleanup() {
            this.OdbcConnection1.Close();
        }

        [Test]
        public void TestCDPDispatched()
        {
            //
            // Load connections 
            //

            mwa.BeginOperations();
            mwb.BeginOperations();

            //(DO2a assumes a hostname on this table specified in testDB.)
            mainwindow.strHostname = "TestA";
            // strHostname is static, so this second assignment replaces "TestA" and both windows
            // run as "TestB".
            mainwindow.strHostname = "TestB";

            // The pickups data set is static and shared by both windows, so the flag set here is
            // written to the database through the pickups adapter.
            mainwindow.dstCurrentDayPickupsDisplay.Tables[0].Rows[0]["CDPDispatched"] = true;
            mainwindow.dadCurrentDayPickupsDisplay.Update(mainwindow.dstCurrentDayPickupsDisplay.Tables[0]);

            string tstmsg = "mwa -- " + DateAndTime.Now.ToString();
            mwa.SaveComment(tstmsg);

            Assert.IsTrue((mainwindow.dstCurrentDayPickupsDisplay.Tables[0].Rows.Count > 0), "mwa has zero rows");

            mwa.CheckPickups();

            for (int iLoop = 1000000; (iLoop > 0); iLoop--) {
            }

            mwb.CheckPickups();
            // mwb reads the day again, so this sees the flag read back from the database.
            mwb.RefreshDay();
            Assert.IsTrue(Operators.CompareObject(mainwindow.dstCurrentDayPickupsDisplay.Tables[0].Rows[0]["CDPDispatched"], 0, false) > 0, "xxx");
            Assert.IsTrue(Operators.CompareObject(mainwindow.dstCurrentDayPickupsDisplay.Tables[0].Rows[0]["CDPDispatched"], 0, false) > 0, "Dispatched set to true");
        }

    }
}
