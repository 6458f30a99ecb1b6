/*
 * Prints the user name, then whether two argument-named files compare equal.
 */
using System;

namespace WindowsApplication1
{
	internal static class Example
	{
		public static void Main(string[] args)
		{
			Console.WriteLine(Utilities.GetUserName());
			Console.WriteLine(Utilities.FileComp(args[0], args[1]));
		}
	}
}
