/*
 * Runs checks on Utilities' file comparison and user-name lookup, returning the failure count as
 * exit code.
 */
using System;
using System.IO;

namespace WindowsApplication1
{
	internal static class Tests
	{
		private static int passed, failed;

		private static void Check(string name, bool ok)
		{
			if (ok)
			{
				passed++;
			}
			else
			{
				failed++;
				Console.WriteLine("FAIL: " + name);
			}
		}

		public static int Main()
		{
			// Fixtures: a and b match, c differs in its last byte, d is shorter; bin must already
			// exist.
			File.WriteAllBytes("bin/a", new byte[] { 1, 2, 3 });
			File.WriteAllBytes("bin/b", new byte[] { 1, 2, 3 });
			File.WriteAllBytes("bin/c", new byte[] { 1, 2, 9 });
			File.WriteAllBytes("bin/d", new byte[] { 1, 2 });
			Check("same bytes", Utilities.FileComp("bin/a", "bin/b"));
			Check("last byte different", !Utilities.FileComp("bin/a", "bin/c"));
			Check("different lengths", !Utilities.FileComp("bin/a", "bin/d"));
			// Missing files on either side are expected to compare unequal, not throw.
			Check("first missing", !Utilities.FileComp("bin/none", "bin/b"));
			Check("second missing", !Utilities.FileComp("bin/a", "bin/none"));
			Check("user name", Utilities.GetUserName() == Environment.UserName);
			Console.WriteLine(passed + " passed, " + failed + " failed");
			return failed;
		}
	}
}
