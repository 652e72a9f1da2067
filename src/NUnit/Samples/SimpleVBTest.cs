using System;
using NUnit.Framework;

namespace ObsaRex.NUnit.Samples
{
	/// <summary>
	/// A sample fixture that shows NUnit features without touching the database.
	/// </summary>
	[TestFixture()]
	public class SimpleVBTest
	{
		private int fValue1;
		private int fValue2;

		[SetUp()]
		public void Init()
		{
			// SetUp runs before every test, so each test starts from 3 and 3.
			this.fValue1 = 3;
			this.fValue2 = 3;
		}

		[Test()]
		public void Add()
		{
			double result = this.fValue1 + this.fValue2;
			Assert.AreEqual(6, result);
		}

		// ExpectedException is an attribute of the
		// unit test.
		// This way we tell NUnit that for this
		// test an exception is expected.
		// The type of the exception is as a parameter
		// and can be exchanged.
		[ExpectedException(typeof(System.OverflowException))]
		[Test()]
		public void DivideByZero()
		{
			int zero = 0;
			// 8/0.0 is positive infinity; turning it into an int inside checked throws
			// OverflowException, not DivideByZeroException.
			int result = checked((int) System.Math.Round((8d/zero),0));

		}

		[Test()]
		public void TestEquals()
		{
			Assert.AreEqual(12, 12);
			Assert.AreEqual(12L, 12L);
			Assert.AreEqual(12, 12, "Size");
            // This passes because 12 and 11.99 differ by 0.01, inside the 0.05 tolerance.
            Assert.AreEqual(12d, 11.99, 0.05, "Capacity");
		}

		// Whenever an exception is thrown during execution
		// of a test it is reported by NUnit as an error.
		// In some occasions it is necessary to check whether 
		// the code throws an expected exception.
		[ExpectedException(typeof(Exception))]
		[Test()]
		public void ExpectAnException()
		{
			throw(new Exception());
		}

		/// <summary>
		/// This test has no Ignore attribute, so it runs and passes.
		/// </summary>
		[Test()]
		public void IgnoredTest()
		{
			Assert.AreEqual(1, 1 );
		}
	}
}
