using System;
using System.Windows.Forms;
namespace TCPSender
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
