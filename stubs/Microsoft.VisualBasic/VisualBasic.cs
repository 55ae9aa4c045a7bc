// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic.dll), which Mono here lacks.
// It holds only the members that DWR POS calls, each doing what the VB runtime does.
// On Windows the project references the framework's own Microsoft.VisualBasic instead.
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
namespace Microsoft.VisualBasic
{
	public static class Strings
	{
		// The code of the first character in the current culture's ANSI code page.
		public static int Asc(string String)
		{
			char c = String[0];
			if (c < 128) {
				return c;
			}
			byte[] b = Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.ANSICodePage).GetBytes(new char[] { c });
			return b.Length == 1 ? b[0] : (b[0] << 8) | b[1];
		}

		// Length characters from the 1-based position Start.
		public static string Mid(string str, int Start, int Length)
		{
			if (Start > str.Length) {
				return "";
			}
			return str.Substring(Start - 1, Math.Min(Length, str.Length - Start + 1));
		}
	}

	public static class Conversion
	{
		// Upper-case hex without leading zeros.
		public static string Hex(int Number)
		{
			return Number.ToString("X");
		}
	}

	public static class Interaction
	{
		public static void MsgBox(object Prompt)
		{
			MessageBox.Show(Convert.ToString(Prompt));
		}
	}
}

namespace Microsoft.VisualBasic.CompilerServices
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class DesignerGeneratedAttribute : Attribute
	{
	}
}
