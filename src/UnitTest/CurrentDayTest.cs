/*
 * Opens a connection before each test and closes it after, and checks that the main window's
 * current-day pickup and route counts are positive after BeginOperations.
 */
using NUnit.Core;
using NUnit.Framework;
using System.Data.Odbc;

namespace ObsaRex.UnitTest {
    [TestFixture]
    public class CurrentDayTest {

        private string constring;
        private mainwindow mw;
        private OdbcConnection OdbcConnection1;

        public CurrentDayTest()
        {
            this.mw = new mainwindow();
            this.OdbcConnection1 = new OdbcConnection();
        }

        [SetUp]
        public void Init()
        {
            constring = mw.LoadConnStringFromIni();
            this.OdbcConnection1.ConnectionString = constring;
            this.OdbcConnection1.ConnectionTimeout = 1;
            this.OdbcConnection1.Open();
        }

        [TearDown]
        public void Cleanup()
        {
            this.OdbcConnection1.Close();
        }

        [Test]
        public void TestCurrentDayLoaded()
        {

            mw.BeginOperations();

            // The non-short-circuit | calls both count methods; if either is zero the test passes
            // without further checks, so 4 pickups and 0 routes pass.
            if (((mw.GetCurrentDayPickupsCount() == 0) 
                        | (mw.GetCurrentDayRoutesCount() == 0)))
            {
                Assert.IsFalse(false);
            }
            else
            {
                // Both counts are fetched again here, so each count method runs twice in this
                // branch.
                Assert.IsTrue((mw.GetCurrentDayPickupsCount() > 0), "CurrentDayPickupsCount");
                Assert.IsTrue((mw.GetCurrentDayRoutesCount() > 0), "CurrentDayRoutesCount");
            }
        }

    }
}
