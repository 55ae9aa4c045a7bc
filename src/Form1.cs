using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.VisualBasic;
namespace TCPSender
{
	public partial class Form1
	{
		public Form1()
		{
			Load += Form1_Load;
			client = new TcpClient();
			InitializeComponent();
		}
	}
}
