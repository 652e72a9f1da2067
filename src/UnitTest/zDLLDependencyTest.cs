/*
 * Holds one test that asserts a constant, so it passes whenever the fixture can be built.
 */
using System.Collections;
using NUnit.Core;
using NUnit.Framework;

namespace ObsaRex.UnitTest {
    [TestFixture]
    public class zDLLDependencyTest {
        private ArrayList m_LoadedDLLs;

        public zDLLDependencyTest()
        {

         }

	    /// <summary>
	    /// This method carries no Test attribute, so NUnit does not run it.
	    /// </summary>
	    public void DLLDependencyTest()
	    {
		    m_LoadedDLLs = new ArrayList();
		    TestLoadReferencedDLLs();
		}

		[Test] 
		public void TestLoadReferencedDLLs() 
		{
			Assert.IsTrue(true);
		}

   }
}
