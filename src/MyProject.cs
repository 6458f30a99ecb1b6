/*
 * Holds one shared Visual Basic Computer object for machine information.
 */
namespace WindowsApplication1.My
{
	internal static class MyProject
	{
		public static readonly Microsoft.VisualBasic.Devices.Computer Computer = new Microsoft.VisualBasic.Devices.Computer();
	}
}
