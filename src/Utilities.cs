/*
 * Compares two files byte for byte, treating a missing file as a mismatch, and reads the current
 * Windows user name through the ANSI advapi32 call.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WindowsApplication1
{
	[StandardModule]
	internal static class Utilities
	{
		[DllImport("advapi32.dll", EntryPoint = "GetUserNameA", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
		public static extern int GetUserName([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpBuffer, ref int nSize);

		[MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
		public static bool FileComp(string File1, string File2)
		{
			bool result;
			// Dir returns an empty string when nothing matches, so a missing file yields false
			// before either file is read.
			if (Operators.CompareString(FileSystem.Dir(File1), "", TextCompare: false) == 0)
			{
				result = false;
			}
			else if (Operators.CompareString(FileSystem.Dir(File2), "", TextCompare: false) == 0)
			{
				result = false;
			}
			else
			{
				byte[] bytes1 = My.MyProject.Computer.FileSystem.ReadAllBytes(File1);
				byte[] bytes2 = My.MyProject.Computer.FileSystem.ReadAllBytes(File2);
				// Unequal lengths decide the result without the loop, which otherwise stops at the
				// first differing byte.
				if (bytes1.Length != bytes2.Length)
				{
					result = false;
				}
				else
				{
					bool same = true;
					for (int i = 0; i < bytes1.Length; i++)
					{
						if (bytes1[i] != bytes2[i])
						{
							same = false;
							break;
						}
					}
					result = same;
				}
			}
			return result;
		}

		public static string GetUserName()
		{
			// The 50-space buffer and nSize of 50 bound what the API writes; the name ends at its
			// terminating null.
			string result = new string(' ', 50);
			int nSize = 50;
			GetUserName(ref result, ref nSize);
			return result.Substring(0, result.IndexOf('\0'));
		}
	}
}
